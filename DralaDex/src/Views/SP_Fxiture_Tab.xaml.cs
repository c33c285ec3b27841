/*
 * Code-behind for the slot, chamfer and free-space parameter tab; every checkbox click and value
 * change pushes the parent view's auto-refresh counter to maximum.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DralaDex.Views
{
    public partial class SP_Fxiture_Tab : UserControl
    {

        /// <summary>
        /// Must be set by the owner before any click, or the handlers throw NullReferenceException.
        /// </summary>
        public FixtureView FixtureViewParent;
        public SP_Fxiture_Tab()
        {
            InitializeComponent();
        }

        private void ValueChanged(object sender)
        {
            this.FixtureViewParent.AutoRefreshController.UpCounterToMaximalValue();
        }

        private void CheckboxClickedSetUpdate(object sender, RoutedEventArgs e)
        {
            this.FixtureViewParent.AutoRefreshController.UpCounterToMaximalValue();
        }

    }
}
