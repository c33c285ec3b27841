/*
 * Builds a sidebar from Items, with headers as labels and other items as lateral buttons. The
 * chosen item's ElementToShow appears in a central grid sized to that element's measured size,
 * along with its title, icon and toolbar buttons. Which toolbar buttons go with which item is a
 * list of context UID to button UID associations, kept as XML in the settings folder; if that file
 * is missing or cannot be read, defaults built from each button's AttachedToArray are saved in its
 * place. On Loaded the associations are read before the buttons are built, because building them
 * shows the default item, which reads _buttonAssociations. The static events let other code select
 * an item or open the editor on the instance whose Name matches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using DralaDex.Framework;

namespace DralaDex.Controls
{
    public partial class SidebarUI : UserControl
    {
        public delegate void ChangeSelectedItemHandler(string sidebarName, string elementName, bool animate);
        public delegate void ShowToolbarEditorHandler(string sidebarName);
        /// <summary>
        /// Every constructed SidebarUI subscribes to these static events, so raising one reaches
        /// all instances; each handler acts only when sidebarName matches its own Name.
        /// </summary>
        public static event ChangeSelectedItemHandler ChangeSelectedItem;
        public static event ShowToolbarEditorHandler ShowToolbarEditor;

        private void SidebarUI_ChangeSelectedItem(string sidebarName, string elementName, bool animate)
        {
            if (sidebarName == Name)
            {
                ShowItem(elementName, animate);
            }
        }

        private void SidebarUI_ShowToolbarEditor(string sidebarName)
        {
            if (sidebarName == Name)
            {
                EditToolbars();
            }
        }

        /// <summary>
        /// Built by joining Parameters.SettingsPath and CustomParamFile with a backslash, so
        /// CustomParamFile has to be set before Loaded reads or writes the file.
        /// </summary>
        private string ButtonAssocFile
        {
            get { return Parameters.SettingsPath + "\\" + CustomParamFile; }
        }

        /// <summary>
        /// the file where buttons association parameters will be be stored
        /// </summary>
        public string CustomParamFile { get; set; }

        /// <summary>
        /// use this for a specific situation
        /// </summary>
        public FrameworkElement RightPart
        {
            get { return (FrameworkElement)GetValue(RightPartProperty); }
            set { SetValue(RightPartProperty, value); }
        }

        /// <summary>
        /// UID of the item selected on load. When it is null the first non-header item is selected,
        /// and a value matching no UID selects nothing.
        /// </summary>
        public static readonly DependencyProperty DefaultProperty = DependencyProperty.RegisterAttached("Default", typeof(string), typeof(SidebarUI));

        public string Default
        {
            get { return (string)GetValue(DefaultProperty); }
            set { SetValue(DefaultProperty, value); }
        }

        public static readonly DependencyProperty ItemsProperty = DependencyProperty.RegisterAttached("Items", typeof(ObservableCollection<SidebarItem>), typeof(SidebarUI));
        public static readonly DependencyProperty ToolbarButtonsProperty = DependencyProperty.RegisterAttached("ToolbarButtons", typeof(ObservableCollection<SidebarToolbarButton>), typeof(SidebarUI));
        public static readonly DependencyProperty RightPartProperty = DependencyProperty.RegisterAttached("RightPart", typeof(FrameworkElement), typeof(SidebarUI));

        public ObservableCollection<SidebarItem> Items
        {
            get { return (ObservableCollection<SidebarItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        public ObservableCollection<SidebarToolbarButton> ToolbarButtons
        {
            get { return (ObservableCollection<SidebarToolbarButton>)GetValue(ToolbarButtonsProperty); }
            set { SetValue(ToolbarButtonsProperty, value); }
        }
        
        /// <summary>
        /// The collections are created per instance rather than as registration defaults, so
        /// instances do not share them. They are created before InitializeComponent so that items
        /// and buttons declared in XAML go into them.
        /// </summary>
        public SidebarUI()
        {
            Items = new ObservableCollection<SidebarItem>();
            ToolbarButtons = new ObservableCollection<SidebarToolbarButton>();
            InitializeComponent();
            Loaded += SidebarUI_Loaded;
 
            ChangeSelectedItem += SidebarUI_ChangeSelectedItem;
            ShowToolbarEditor += SidebarUI_ShowToolbarEditor;
        }
        
        public System.Windows.Media.Brush IconForSecond
        {
            set
            {
                SecondIcon.Background = value;
            }
        }
        
        public string SecondText
        {
            set
            {
                SecondLabel.Content = value;
            }
        }
        
        private bool _showSecondPart;
        
        /// <summary>
        /// Only true has an effect here: it shows the right area, and RightPart is placed into that
        /// area on Loaded only if the flag is true by then. Setting false never hides it again.
        /// </summary>
        public bool ShowSecondPart
        {
            get { return _showSecondPart; }
            set
            {
                _showSecondPart = value;
        
                if (!value)
                {
                    return;
                }
        
                showrightpart.Visibility = Visibility.Visible;
                RightAreaBorder.Visibility = Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Kept so that a click can unfocus every lateral button before focusing the one clicked.
        /// </summary>
        private readonly List<SidebarLatteralButton> _sidebarButtons = new List<SidebarLatteralButton>();
        
        /// <summary>
        /// One serialized association: Context is a SidebarItem UID, and Buttons lists toolbar
        /// button UIDs in display order.
        /// </summary>
        public struct ButtonsToContext
        {
            public string Context { get; set; }
            public List<string> Buttons { get; set; }
        }
        
        private List<ButtonsToContext> _buttonAssociations;
        
        private void SidebarUI_Loaded(object sender, RoutedEventArgs e)
        {
            // The menu is built once; a later Loaded (the control re-added to the tree) keeps it.
            Loaded -= SidebarUI_Loaded;
            ReadButtonsAssociations();
            
            LoadButtons();
        
            if (_showSecondPart)
            {
                RightAreaBorder.Child = RightPart;
            }
        }

        private void LoadButtons()
        {
            var first = true;
            // Headers become bold white labels and are never selectable; each other item gets a
            // SidebarLatteralButton wired to ShowItemContent.
            foreach (var element in Items)
            {
                //si c'est un intitulé
                if (element.IsHeader)
                {
                    var lbl = new Label
                                  {
                                      Content = element.ElementName,
                                      Foreground = new SolidColorBrush(Colors.White),
                                      FontSize = 13,
                                      FontWeight = FontWeights.Bold
                                  };

                    SidebarButton.Children.Add(lbl);
                    continue;
                }
                //sinon ajouter un bouton latéral
                var lateralButton = new SidebarLatteralButton(element);
                _sidebarButtons.Add(lateralButton);

                // Measuring with unlimited space sets DesiredSize to the element's natural size,
                // which ShowItem reads to size the grid, so this has to come before the ShowItem
                // call below.
                element.ElementToShow.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));

                //si aucun défaut de projet n'a été précisé, ou le défaut est le nom de l'élément => focus automatique
                if ((Default == null && first) || Default == element.UID)
                {
                    // Clearing first means a null Default selects only the first non-header item.
                    // If several items share the Default UID, each is focused and shown in turn,
                    // and the last one stays shown.
                    first = false;
                    lateralButton.SetFocused();
                    ShowItem(element, false);
                }
                lateralButton.ChangeTo += ShowItemContent;

                SidebarButton.Children.Add(lateralButton);
            }
        }
        
        private void LoadButtonsForContext(string contextUid)
        {
            // The wrap panel is rebuilt on every selection; when no association exists for this
            // context, its border collapses.
            ButtonsWrapPanel.Children.Clear();
      
            if (!_buttonAssociations.Any(btc => btc.Context == contextUid))
            {
                ButtonsWrapBorder.Visibility = Visibility.Collapsed;
                return;
            }

            ButtonsWrapBorder.Visibility = Visibility.Visible;
            
            // Buttons appear in stored order. A stored UID that is no longer in ToolbarButtons, or
            // whose button is no longer attached to this context, is skipped, and only the first
            // association for a context is used.
            foreach (var buttonUid in _buttonAssociations.First(btc => btc.Context == contextUid).Buttons)
            {
                var btn = ToolbarButtons.FirstOrDefault(b => b.IsAttachedTo(contextUid) && b.UID == buttonUid);

                if (btn==null)
                {
                    continue;
                }

                ButtonsWrapPanel.Children.Add(btn);
            }
        }

        private void CreateDefaultButtonsAssoc()
        {
            // Example: button A attached to contexts x and y, and button B attached to x, give x
            // with A then B, and y with A.
            _buttonAssociations = new List<ButtonsToContext>();

            foreach (var button in ToolbarButtons)
            {
                var contexts = button.AttachedToArray;
                
                foreach (var context in contexts)
                {
                    if (_buttonAssociations.Any(btc => btc.Context == context))
                    {
                        // First returns a copy of the struct, but Buttons refers to the same list,
                        // so this Add updates the stored association.
                        var currCntxt = _buttonAssociations.First(ctx => ctx.Context == context);
                        currCntxt.Buttons.Add(button.UID);
                    }
                    else
                    {
                        _buttonAssociations.Add(new ButtonsToContext() { Context = context, Buttons = new List<string>() { button.UID } });
                    }
                }
            }

            SaveButtonAssociations();
        }

        private void SaveButtonAssociations()
        {
            try
            {
                var xs = new XmlSerializer(typeof(List<ButtonsToContext>));

                // FileMode.Create overwrites any earlier file. Any failure is ignored, so the
                // associations then live in memory for this session only.
                using (var fs = new FileStream(ButtonAssocFile, FileMode.Create, FileAccess.Write))
                {
                    xs.Serialize(fs, _buttonAssociations);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A missing, unreadable or malformed file triggers default creation.
        /// </summary>
        private void ReadButtonsAssociations()
        {
            if (!File.Exists(ButtonAssocFile))
            {
                //création des associations
                CreateDefaultButtonsAssoc();
                return;
            }

            try
            {
                // A file that deserializes cleanly replaces the list as stored, even if its
                // contexts or UIDs no longer match the current buttons; LoadButtonsForContext
                // skips those.
                using (var fs = new FileStream(ButtonAssocFile, FileMode.Open, FileAccess.Read))
                {
                    var xs = new XmlSerializer(typeof(List<ButtonsToContext>));

                    _buttonAssociations = (List<ButtonsToContext>)xs.Deserialize(fs);
                }
            }
            catch
            {
                CreateDefaultButtonsAssoc();
            }
        }

        private void ShowItemContent(SidebarLatteralButton slb, SidebarItem linked)
        {
            // Handler for a lateral button's ChangeTo. Unlike selection by UID, it always animates
            // and moves the focus highlight to the clicked button.
            VisualStateManager.GoToState(this, "SidebarOff", true);
            foreach (var b in _sidebarButtons)
            {
                b.SetUnfocused();
            }
            slb.SetFocused();
            ShowItem(linked);
        }

        private void ShowItem(SidebarItem linkedItem, bool animate = true)
        {
            //enlever l'ancien élément
            ContentPresenterGrid.Children.Clear();

            // DesiredSize is the value measured in LoadButtons and is not remeasured here, so a
            // later change in the element's natural size does not show.
            var newWidth = linkedItem.ElementToShow.DesiredSize.Width;
            var newHeight = linkedItem.ElementToShow.DesiredSize.Height;


            if (animate)
            {
                //animation du changement de taille
                var duration = new Duration(new TimeSpan(0, 0, 0, 0, 300));

                // Each 300 ms animation with a sine ease-in runs from the grid's current size to
                // the new one.
                var ease = new SineEase { EasingMode = EasingMode.EaseIn };

                var widthAnimation = new DoubleAnimation(newWidth, duration)
                                 {
                                     EasingFunction = ease
                                 };

                var heightAnimation = new DoubleAnimation(newHeight, duration)
                                 {
                                     EasingFunction = ease
                                 };

                // Animations hold Width and Height; the non-animated branch removes them first so
                // that its local values show.
                ContentPresenterGrid.BeginAnimation(WidthProperty, widthAnimation);
                ContentPresenterGrid.BeginAnimation(HeightProperty, heightAnimation);
            }
            else
            {
                ContentPresenterGrid.BeginAnimation(WidthProperty, null);
                ContentPresenterGrid.BeginAnimation(HeightProperty, null);
                ContentPresenterGrid.Width = newWidth;
                ContentPresenterGrid.Height = newHeight;
            }


            //afficher les bouton associés
            LoadButtonsForContext(linkedItem.UID);

            CurrentTitle.Content = linkedItem.ElementName;

            CurrentContextIcon.Background = linkedItem.IconOfElement;
            
            // The element is added only after the grid was cleared, so an element shown before is
            // not still attached when it is added again.
            ContentPresenterGrid.Children.Add(linkedItem.ElementToShow);
        }

        public void EditToolbars()
        {
        }

        /// <summary>
        /// Public entry by UID, also used by the ChangeSelectedItem event. An unknown UID does
        /// nothing, and unlike a button click, this leaves the lateral buttons' focus as it was.
        /// </summary>
        public void ShowItem(string uid, bool animate = true)
        {
            var itemToShow = Items.FirstOrDefault(i => i.UID == uid);
            if (itemToShow != null)
            {
                ShowItem(itemToShow, animate);
            }
        }
    }
}
