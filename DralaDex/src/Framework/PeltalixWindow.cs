/*
 * Base window class for the application's dialogs. It uses a custom template that provides title
 * bar buttons, an optional dark theme and position memory. A static constructor loads every saved
 * window position from one XML file into a shared list. On Loaded, each window picks its entry by
 * Uuid and restores its position if that position is still on the virtual screen. On Closing, it
 * replaces its entry and rewrites the whole file. OnApplyTemplate wires the title bar parts it
 * finds by name. When built with a view model, the window relays that model's PropertyChanged
 * names through its own event.
 */
using DralaDex.Classes;
using static DralaDex.Classes.NotificationSystem;
using DralaDex.Converters;  
using DralaDex.Controls;
using DralaDex.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.IO;
using System.Xml.Serialization;

namespace DralaDex.Framework
{
    public static class Parameters
    {
        public static string HelpFileName { get; set; }
        public static string SettingsPath { get; set; }
    }
        
    public class PeltalixWindow: Window
    {
        /// <summary>
        /// Plain concatenation with no separator, so SettingsPath must end with a directory
        /// separator and must be set before the static constructor first runs.
        /// </summary>
        public static string WindowSettingsFile
        {
            get
            {
                return Parameters.SettingsPath + "MldpWin.settings";
            }
        }
        /// <summary>
        /// Shared by every window in the process; after a window closes, its Uuid has exactly one
        /// entry here.
        /// </summary>
        static List<PeltalixWindowSettings> PeltalixWindowsSettings;
        /// <summary>
        /// This window's entry, set on Loaded; Closing relies on it having been set.
        /// </summary>
        PeltalixWindowSettings Settings;
        public delegate void PropertyChangedFromViewModelHandler(string propName);
        public event PropertyChangedFromViewModelHandler PropertyChangedFromViewModel;

        public bool InverseTheme { get; set; } // This property is set externally, when the WPF window is created by code declaration, in which ViewModel has a boolean parameter for theme.
        public bool CollapseMargins { get; set; } // Same remark of course.

        public string Uuid { get; set; } // this == guid of the operation, or 999.., if outside context. e.g. Main dialog.
        /// <summary>
        /// Keeps only the text before the first underscore, so "op_2" gives "op"; a Uuid with no
        /// underscore is returned whole. Uuid must not be null.
        /// </summary>
        public string UuidForFeedbacks {
            get {
                if (Uuid.Contains("_")) { return Uuid.Split('_')[0]; }
                else { return Uuid; }
            }
        }
        public string HelpId { get; set; }
        
        protected void ShowHelp()
        {
            // Opens the help file named by Parameters.HelpFileName at topic HelpId through the
            // Windows Forms help API, with no parent control.
            System.Windows.Forms.Help.ShowHelp(null, Parameters.HelpFileName, System.Windows.Forms.HelpNavigator.TopicId, HelpId);
        }

        public dynamic dynaDataContext
        {
            get
            {
                return this.DataContext;
            }
        }
        
        public bool ShowFeedback { get; set; }
        
        Notification _currentNotification;
        
        /// <summary>
        /// A missing file is replaced by an empty list, and an empty file is written at once. An
        /// unreadable or malformed file leaves an empty list without touching the file, so that
        /// file is overwritten at the next close.
        /// </summary>
        private static void LoadAllWindowsSettings()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<PeltalixWindowSettings>));
                if (File.Exists(WindowSettingsFile))
                {
                    using (FileStream fs = new FileStream(WindowSettingsFile, FileMode.Open))
                        PeltalixWindowsSettings = serializer.Deserialize(fs) as List<PeltalixWindowSettings>;
                }
                else
                {
                    PeltalixWindowsSettings = new List<PeltalixWindowSettings>();
                    SaveSettings();
                }
            }
            catch
            {
                PeltalixWindowsSettings = new List<PeltalixWindowSettings>();
            }

        }

        /// <summary>
        /// FileMode.Create truncates any existing file. Every failure, such as a missing folder or
        /// denied access, is swallowed, so positions are then simply not kept.
        /// </summary>
        private static void SaveSettings()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<PeltalixWindowSettings>));
                using (FileStream fs = new FileStream(WindowSettingsFile, FileMode.Create))
                    serializer.Serialize(fs, PeltalixWindowsSettings);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs once, before the first PeltalixWindow is created. It points the default style at
        /// this type so its themed template applies, then reads the settings file.
        /// </summary>
        static PeltalixWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PeltalixWindow), new FrameworkPropertyMetadata(typeof(PeltalixWindow)));
            LoadAllWindowsSettings();
        }

        /// <summary>
        /// Reuses the first saved entry with this Uuid, or starts a fresh one at 10,10 that joins
        /// the shared list only on Closing.
        /// </summary>
        private void LoadWindowSettings()
        {
            // We have to feed specific needs of the current design (not general purposes) 
            Settings = PeltalixWindowsSettings.Any(win => win.Uuid == Uuid) ? PeltalixWindowsSettings.First(win => win.Uuid == Uuid)
                : new PeltalixWindowSettings { Uuid = Uuid, Top = 10, Left = 10 };
        }

        private void LoadWindowPosition()
        {
            WindowStartupLocation = WindowStartupLocation.Manual;
            // The saved spot is rejected when the window would lie wholly to the left of or above
            // the virtual screen, or when its top-left corner is at or past the right or bottom
            // edge. For example, with a virtual screen from 0 and 1920 wide, Left = 2000 fails the
            // third test and the window goes to 10,10.
            if (Settings.Left <= (SystemParameters.VirtualScreenLeft - ActualWidth) || Settings.Top <= (SystemParameters.VirtualScreenTop - ActualHeight)
                || (SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth) <= Settings.Left
                || (SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight) <= Settings.Top)
            {
                Left = Top = 10;
                return;
            }
            Left = Settings.Left;
            Top = Settings.Top;
        }

        private void StandardInit()
        {
            ShowFeedback = false;
            this.Loaded += PeltalixWindow_Loaded;
            this.Closing += PeltalixWindow_Closing;
        }

        /// <summary>
        /// Parameterless form with no view model; PropertyChangedFromViewModel then never fires.
        /// </summary>
        public PeltalixWindow()
        {
            StandardInit();
        }

        /// <summary>
        /// The view model must implement INotifyPropertyChanged or the cast throws; it also becomes
        /// the DataContext.
        /// </summary>
        public PeltalixWindow(object viewModel)
        {
            StandardInit();
            ((INotifyPropertyChanged)viewModel).PropertyChanged += PeltalixWindow_PropertyChanged;
            this.DataContext = viewModel;
        }

        private void PeltalixWindow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards only the property name, so subscribers need no reference to the view model.
            if (PropertyChangedFromViewModel != null) PropertyChangedFromViewModel(e.PropertyName);
        }

        protected void PeltalixWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoadWindowSettings();
            LoadWindowPosition();
        }

        /// <summary>
        /// Removing every entry with this Uuid before adding keeps duplicates out even if the file
        /// held several. The whole list, including other windows' entries, is then rewritten.
        /// </summary>
        protected void PeltalixWindow_Closing(object sender, CancelEventArgs e)
        {
            PeltalixWindowsSettings.RemoveAll(win => win.Uuid == Uuid);
            Settings.Left = Left;
            Settings.Top = Top;
            PeltalixWindowsSettings.Add(Settings);
            SaveSettings();
        }

        /// <summary>
        /// TitleBarButtons reads HelpId, ShowFeedback, Icon and Title here, so all four must be set
        /// before the template is applied. The constructor resets ShowFeedback to false, so set it
        /// after construction. Changes made later do not reach the title bar.
        /// </summary>
        public override void OnApplyTemplate()
        {
            TitleBarButtons();
            if (InverseTheme)
            {
                SetThemeToDarkGray();
            }

            if (CollapseMargins)
            {
                DoCollapseMargins();
            }
                
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Zeroes the margin of the content presenter so content fills the template's client area;
        /// the template must define a ContentPresenter with this name.
        /// </summary>
        private void DoCollapseMargins()
        {
            (this.GetTemplateChild("MldpWinContentPresenter") as ContentPresenter).Margin = new Thickness(0);
        }

        /// <summary>
        /// Unlike TitleBarButtons, this does no null checks, so the template must define every part
        /// named here or a NullReferenceException stops template application. The title bar and
        /// notification border turn dark gray (51,51,51), and text and icons turn light gray
        /// (243,243,243).
        /// </summary>
        private void SetThemeToDarkGray()
        {
            var darkgray = new SolidColorBrush(new Color { A= 255, R = 51, G = 51, B = 51 });
            var lightgray = new SolidColorBrush(new Color { A=255, R = 243, G = 243, B = 243 });
            
            Grid TitleGrid = this.GetTemplateChild("mwc_TitleGrid") as Grid;
            TitleGrid.Background = darkgray;
            Button CloseButton = this.GetTemplateChild("mwc_CloseButton") as Button;
            Button ReduceButton = this.GetTemplateChild("mwc_ReduceButton") as Button;
            Button HelpButton = this.GetTemplateChild("mwc_HelpButton") as Button;
            System.Windows.Shapes.Path FeedbackIcon = this.GetTemplateChild("FeedbackIcon") as System.Windows.Shapes.Path;
            Label TitleLabel = this.GetTemplateChild("mwc_TitleLabel") as Label;
            FeedbackIcon.Fill = HelpButton.Foreground = ReduceButton.Foreground = CloseButton.Foreground = TitleLabel.Foreground = lightgray;

            // Message
            Border notif_main = (this.GetTemplateChild("notif_main_border") as Border);
            notif_main.Background = darkgray;


        }

        private void TitleBarButtons()
        {
            Button CloseButton = this.GetTemplateChild("mwc_CloseButton") as Button;
            if (CloseButton != null)
                CloseButton.Click += mwc_CloseButton_Click;

            Button ReduceButton = this.GetTemplateChild("mwc_ReduceButton") as Button;
            if (ReduceButton != null)
                ReduceButton.Click += mwc_ReduceButton_Click;

            Button HelpButton = this.GetTemplateChild("mwc_HelpButton") as Button;
            if (HelpButton != null)
            {
                // A window without a HelpId hides its help button; Hidden keeps the button's
                // layout space in the title bar.
                if (HelpId != null)
                    HelpButton.Click += mwc_HelpButton_Click;
                else
                    HelpButton.Visibility = Visibility.Hidden;
            }
            
            Button FeedbackButton = this.GetTemplateChild("mwc_FeedbackButton") as Button;
            if (FeedbackButton != null)
            {
                // Feedback is opt-in: because ShowFeedback defaults to false, the button stays
                // hidden unless it is set true before the template applies.
                if (this.ShowFeedback)
                    FeedbackButton.Click += mwc_FeedbackButton_Click;
                else
                    FeedbackButton.Visibility = Visibility.Hidden;
            }
            
            Grid TitleGrid = this.GetTemplateChild("mwc_TitleGrid") as Grid;
            if (TitleGrid != null)
                TitleGrid.MouseDown += mwc_TitleGrid_MouseDown;

            // Icon and Title are copied once; later changes to either are not reflected in the
            // template.
            Image TitleImage = this.GetTemplateChild("mwc_TitleImage") as Image;
            if (TitleImage != null)
                TitleImage.Source = this.Icon;

            Label TitleLabel = this.GetTemplateChild("mwc_TitleLabel") as Label;
            if (TitleLabel != null)
                TitleLabel.Content = this.Title;
        }

        void mwc_ReduceButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        void mwc_TitleGrid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be down, so other buttons pressed on the title
            // grid do nothing.
            if (System.Windows.Input.Mouse.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                this.DragMove();

        }

        void mwc_CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        void mwc_HelpButton_Click(object sender, RoutedEventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Opens the feedback dialog modally with the operation id from UuidForFeedbacks, blocking
        /// this window until the dialog closes.
        /// </summary>
        void mwc_FeedbackButton_Click(object sender, RoutedEventArgs e)
        {
            (new Feedback(UuidForFeedbacks)).ShowDialog(); // we need the Operation name (Title is not good here)
        }
    }
}
