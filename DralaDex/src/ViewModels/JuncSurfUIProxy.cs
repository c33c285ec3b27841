using System.Windows.Input;
using DralaDex.Views;
using DralaDex.Framework;
using Peltalix;
using System.Windows.Interop;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.ViewModels
{
    /// <summary>
    /// Interface responsible for sending and receiving
    /// the events to/from the JuncSurf.cpp UI.
    /// </summary>
    public class JuncSurfUIProxy : UiProxyBase<Peltalix.JuncSurf, ViewModels.JuncSurfViewModel, Views.JuncSurfView>
    {
        public JuncSurfUIProxy(System.IntPtr parentHwnd,
            System.IntPtr modelPtr)
            : base(parentHwnd, modelPtr)
        {
            
        }

        public override void PreWindowOpen()
        {
            //Remove any keyboard shortcuts (ctrl+z or arrows)
            //from the panel itself to avoid messing with the 
            //OS through this UI.
            //Keyboard shortcuts is implemented in C++.
            View.KeyDown += new KeyEventHandler(View_KeyDown);
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            // The WPF key is converted back to a Win32 virtual-key code, and the native side
            // receives it as "keyevent_" followed by the code.
            int keycode = KeyInterop.VirtualKeyFromKey(e.Key);
            SendUiEvent("keyevent_" + keycode);
        }

        public override void EventReceived(string target, string name)
        {
            // Only the "ModelChanged" target is handled; any other target is dropped and the name
            // is not read.
            if (target == "ModelChanged")
            {
                //set the vm properties
                ViewModel.ModelChanged();
            }
        }
    }
}
