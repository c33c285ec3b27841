/*
 * Debug window bound to a view model, showing two buttons. The markup names their click handlers,
 * so these must keep their names and signatures even with empty bodies.
 */
namespace DralaDex.Views
{
    using System.Windows;
    using DralaDex.Framework;

    /// <summary>
    /// Interaction logic for DebugWindow.xaml
    /// </summary>
    public partial class DebugWindow : PeltalixWindow
    {
        #region Constructor

        public DebugWindow(object viewModel) : base(viewModel)
        {
            this.InitializeComponent();
        }

        #endregion

        private void SuperButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void SuperButton_Click_1(object sender, RoutedEventArgs e)
        {
        }
    }
}
