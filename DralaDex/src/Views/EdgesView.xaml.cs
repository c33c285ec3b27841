/*
 * Edges dialog bound to a view model, with Apply and Close buttons; only closing is handled here,
 * through the Close command binding declared in the markup.
 */
namespace DralaDex.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DralaDex.Framework;
    using WPF = System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EdgesView.xaml
    /// </summary>
    public partial class EdgesView : PeltalixWindow
    {
        #region Constructor

        public EdgesView(object viewModel)
            : base(viewModel)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs for the Close button and for any other source of ApplicationCommands.Close within
        /// the window.
        /// </summary>
        private void CloseCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
