/*
 * A sidebar tab built from one SidebarItem, showing the item's icon brush and name. A left press
 * raises ChangeTo with both the button and its item, so a listener can tell which tab and entry
 * were chosen. SetFocused and SetUnfocused change only the tab's highlight.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DralaDex.Controls
{
    /// <summary>
    /// Logique d'interaction pour SidebarLatteralButton.xaml
    /// </summary>
    public partial class SidebarLatteralButton : UserControl
    {
        public delegate void ChangeToHandler(SidebarLatteralButton slb, SidebarItem linked);
        public event ChangeToHandler ChangeTo;

        private readonly SidebarItem _linked;

        public SidebarLatteralButton(SidebarItem linked)
        {
            _linked = linked;

            InitializeComponent();

            MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(SidebarLatteralButton_MouseLeftButtonDown);

            IconCanvas.Background = _linked.IconOfElement;
            NameOfTab.Content = _linked.ElementName;
        }


        void SidebarLatteralButton_MouseLeftButtonDown (object sender, MouseButtonEventArgs e)
        {
            ChangeTo(this, _linked);
        }

        /// <summary>
        /// The tab is highlighted by making the first stop of BackGrid's gradient a faint white
        /// (alpha 19 of 255). SetUnfocused sets the same stop to alpha 0, which is fully
        /// transparent.
        /// </summary>
        public void SetFocused()
        {
            (BackGrid.Background as LinearGradientBrush).GradientStops[0].Color = new Color { A = 19, R = 255, G = 255, B = 255 };
        }

        public void SetUnfocused()
        {
            (BackGrid.Background as LinearGradientBrush).GradientStops[0].Color = new Color { A = 0, R = 255, G = 255, B = 255 };
        }
    }
}
