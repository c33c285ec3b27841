/*
 * Shows the junction-surface dialog and reshapes its toolbar whenever the view model reports a
 * change of CurrentModeType. The constructor hooks the property-change handler, then raises that
 * property once. The handler resets four option panels to their defaults, refreshes the current
 * tool panel and applies the per-mode visibility. Closing goes through the Close command bound in
 * the markup.
 */
namespace DralaDex.Views
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DralaDex.Framework;
    using WPF = System.Windows.Controls;

    /// <summary>
    /// Interaction logic for JuncSurfView.xaml
    /// </summary>
    public partial class JuncSurfView : PeltalixWindow
    {
        #region Constructor

        public JuncSurfView(object viewModel)
            : base(viewModel)
        {
            this.InitializeComponent();

            this.PropertyChangedFromViewModel += this.JuncSurfView_PropertyChangedFromViewModel;
            // Raised after the subscription so the starting mode can lay out the panels before any
            // user change.
            this.dynaDataContext.OnPropertyChanged("CurrentModeType");
        }

        #endregion

        #region Event Handlers

        private void JuncSurfView_PropertyChangedFromViewModel(string propName)
        {
            if (propName == "CurrentModeType")
            {
                // Defaults are restored first so that panels shown by an earlier mode do not
                // linger.
                this.ToggleCpOptions.Visibility = System.Windows.Visibility.Collapsed;
                this.EdgeMode.Visibility = System.Windows.Visibility.Collapsed;
                this.CreateElementOptions.Visibility = System.Windows.Visibility.Visible;
                this.ShowInteriorEdge.Visibility = System.Windows.Visibility.Visible;
                
                this.CurrentToolGrid.UpdateFromBundle(this.dynaDataContext.CurrentToolState);
                // A non-string state gives null and takes the default branch, which keeps the
                // defaults.
                switch (this.dynaDataContext.CurrentToolState as String)
                {
                    case "AutoMode":
                        this.EdgeMode.Visibility = System.Windows.Visibility.Visible;
                        break;


                    case "ManualMode":
                        break;

                    // Corner mode swaps the element and interior-edge options for the corner
                    // toggle.
                    case "CornerMode":
                        this.CreateElementOptions.Visibility = System.Windows.Visibility.Collapsed;
                        this.ToggleCpOptions.Visibility = System.Windows.Visibility.Visible;
                        this.ShowInteriorEdge.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    default:
                        break;
                }



            }
        }

        private void CloseCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {

            this.Close();
        }

        #endregion
    }
}
