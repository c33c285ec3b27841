/*
 * Proxy for the trim editor window. It forwards key presses to the native side as event strings
 * and turns mode and model change events into view model refreshes.
 */
using Peltalix;
using DralaDex.Views;
using DralaDex.Framework;
using System;
using System.Windows.Input;

namespace DralaDex.ViewModels
{
    public class TrimEditorUIProxy: UiProxyBase<TrimEditor, TrimEditorViewModel, TrimEditorView>
    {
        public TrimEditorUIProxy(IntPtr parentHwnd, IntPtr modelPtr)
            :base(parentHwnd, modelPtr)
        {
        }

        public override void PreWindowOpen()
        { 
            View.KeyDown += new KeyEventHandler(View_KeyDown);
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            // For example, Key.A maps to virtual key 65 and is sent as "keyevent_65".
            int vCode = KeyInterop.VirtualKeyFromKey(e.Key);
            SendUiEvent("keyevent_" + vCode.ToString());
		}

        public override void EventReceived(string target, string name)
        {
            // Mode changes refresh CurrentMode and the undo/redo counts; ModelChanged refreshes
            // only the counts; other targets are ignored.
            switch(target)
            {
                case "CurrentModeChanged":
                    ViewModel.OnPropertyChanged("CurrentMode");
                    ViewModel.RefreshRedoUndo();
                    break;
                case "ModelChanged":
                    ViewModel.RefreshRedoUndo();
                    break;
            }
        }
    }
}
