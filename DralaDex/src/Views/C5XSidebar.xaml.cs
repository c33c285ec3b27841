using DralaDex.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.Views
{
    /// <summary>
    /// The sidebar that C5XSidebarUIProxy hosts: path groups with their paths, the unassigned
    /// paths, the current path name and the simulation controls.
    /// </summary>
    public partial class C5XSidebar : UserControl
    {
        public delegate void GettingClosedHandler();
        public event GettingClosedHandler GettingClosed;

        private readonly C5XViewModel _viewModel;

        public C5XSidebar(C5XViewModel viewModel)
        {
            _viewModel = viewModel;
            InitializeComponent();
            DataContext = viewModel;
        }

        // The sidebar has no window of its own: its close button asks the proxy to close it. An
        // unload is not a close request, since it also follows a Close from the host.
        private void CloseSidebar_Click(object sender, RoutedEventArgs e)
        {
            if (GettingClosed != null)
                GettingClosed();
        }

        private void NewGroup_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.CreatePathGroup(NewName.Text);
        }

        // The view model refreshes only PathGroups, so the unassigned list is re-read here.
        private void NewPath_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.CreatePath(NewName.Text);
            _viewModel.OnPropertyChanged("UnassignedPaths");
        }

        private void AddToGroup_Click(object sender, RoutedEventArgs e)
        {
            var group = GroupsTree.SelectedItem as Peltalix.PathGroup;
            var path = UnassignedList.SelectedItem as Peltalix.Path;
            if (group == null || path == null)
                return;
            _viewModel.AddPathToGroup(group, path);
            _viewModel.OnPropertyChanged("UnassignedPaths");
        }
    }
}
