/*
 * A trim-editing toolbar window. Its select-tool panel's link action plays the tool buttons'
 * shortcut hints. It follows the view model's CurrentToolState, updating the current-tool panel
 * and showing the option panel for that tool.
 */
using DralaDex.Framework;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.Views
{
    public partial class TrimEditorView : PeltalixWindow
    {
        #region Ctors
        public TrimEditorView(object viewModel) : base(viewModel)
        {
            this.InitializeComponent();
            this.SelectToolGrid.LinkAction = new Microsoft.Expression.Interactivity.Core.ActionCommand(ShowKeyShortcuts);
            this.PropertyChangedFromViewModel += new PropertyChangedFromViewModelHandler(TrimEditorView_PropertyChangedFromViewModel);
            // This is raised only after the handler is attached, so the initial tool goes through
            // the same handler and the panels start in step with the view model.
            this.dynaDataContext.OnPropertyChanged("CurrentToolState");
        }

        void ShowKeyShortcuts()
        {
            this.MoveNodeButton.PlayShortcut();
            this.InsertNodeButton.PlayShortcut();
            this.RemoveNodeButton.PlayShortcut();
            this.MergeSplitLoopButton.PlayShortcut();
            this.RemoveLoopButton.PlayShortcut();
            this.ToggleCornerButton.PlayShortcut();
            this.StraightButton.PlayShortcut();
            this.MoveMultiButton.PlayShortcut();
        }

        void TrimEditorView_PropertyChangedFromViewModel(string propName)
        {
            if (propName == "CurrentToolState")
            {
                // Both option panels are collapsed first, so switching away from a tool hides its
                // options, and at most one panel is then shown.
                this.MoveMultiOptions.Visibility = System.Windows.Visibility.Collapsed;
                this.ToggleCpOptions.Visibility = System.Windows.Visibility.Collapsed;

                this.CurrentToolGrid.UpdateFromBundle(this.dynaDataContext.CurrentToolState);

                // Other tool names leave both panels hidden. A state that is not a string gives
                // null and matches no case.
                switch (this.dynaDataContext.CurrentToolState as string)
                {
                    case "MoveMultiPointCmd":
                        this.MoveMultiOptions.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "ToggleCornerCmd":
                        this.ToggleCpOptions.Visibility = System.Windows.Visibility.Visible;
                        break;
                }
            }
        }
        #endregion

        void ExitWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
