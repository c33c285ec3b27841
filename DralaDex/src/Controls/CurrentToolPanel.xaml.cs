/*
 * Code-behind for a panel that shows the currently selected tool. A bindable States collection
 * holds one UpdateInfoBundle per tool. UpdateFromBundle looks up a bundle by key and pushes its
 * icon, title, description and hue into the panel through the write-only setters. Each setter
 * writes directly to a named element of the markup. The control serves as its own DataContext.
 */
using DralaDex.Classes;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DralaDex.Controls
{ 
    public class UpdateInfoBundle
    {
        [System.Windows.Localizability(LocalizationCategory.NeverLocalize)]
        public string Key { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        [System.Windows.Localizability(LocalizationCategory.NeverLocalize)]
        public Brush Icon { get; set; }
        [System.Windows.Localizability(LocalizationCategory.NeverLocalize)]
        public string Hue { get; set; }
    }

    public partial class CurrentToolPanel: UserControl
    {
        /// <summary>
        /// Registered with RegisterAttached, but read and written here through the instance wrapper
        /// below.
        /// </summary>
        public static readonly DependencyProperty StatesProperty
            = DependencyProperty.RegisterAttached(
             "States",
             typeof(ObservableCollection<UpdateInfoBundle>),
             typeof(CurrentToolPanel)
           );

        public ObservableCollection<UpdateInfoBundle> States
        {
            get { return (ObservableCollection<UpdateInfoBundle>)GetValue(StatesProperty); }
            set { SetValue(StatesProperty, value); }
        }

        public string MainHue
        {
            set
            {  
                // The hue string is passed to GradientGenerator and only its BackgroundBrush is
                // kept; every set builds a new generator.
                MainBorder.Background = new GradientGenerator(value).BackgroundBrush;
            }
        } 

        public Brush ToolIcon
        {
            set
            {
                Icon.Background = value;
            }
        }

        public string ToolName
        {
            set
            {
                 ToolTitleLabel.Content = value;
            }
        }

        public string ToolDescription
        {
            set
            {
                ToolDescriptionTextBlock.Text = value;
            }
        }
        
        public void UpdateFromBundle(string key)
        {
            // Takes the first bundle whose Key matches; the key must be present, because a missing
            // one leaves bundle null and the next line throws.
            UpdateInfoBundle bundle = States.ToList().Find(b => b.Key == key);
            ToolIcon = bundle.Icon;
            ToolName = bundle.Title;
            ToolDescription = bundle.Description;
            MainHue = bundle.Hue;
        }

        public CurrentToolPanel()
        {
            // States is created before InitializeComponent so that markup adding items to it while
            // loading finds a collection to add them to.
            States = new ObservableCollection<UpdateInfoBundle>();
            InitializeComponent();
            this.DataContext = this;
        }
    }
}
