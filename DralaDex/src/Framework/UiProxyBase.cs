/*
 * Base classes that tie a native model, reached through a pointer, to a WPF view model and window.
 * The two-parameter class builds the model wrapper and its view model. It then turns incoming
 * event strings into property change notices or EventReceived calls. The three-parameter class
 * adds a window that Open creates with the view model, assigns to a parent handle as owner and
 * shows. That window reports its closing back through SendExitedEvent.
 */
using Peltalix;
using DralaDex.Framework;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;


namespace DralaDex.Framework
{
    public abstract class UiProxyBase<ModelType, ViewModelType> : Peltalix.UiProxyBase
        where ModelType: ModelBase
        where ViewModelType: ViewModelBase<ModelType>
    {
        public ViewModelType ViewModel { get; private set; }

        public ModelType Model { get; private set; }

        public UiProxyBase(IntPtr modelPtr)
        {
            // ModelType must have a constructor taking (IntPtr, bool), and ViewModelType one
            // taking the model; otherwise Activator throws at run time.
            Model = (ModelType)Activator.CreateInstance(typeof(ModelType), modelPtr, false);
            ViewModel = (ViewModelType)Activator.CreateInstance(typeof(ViewModelType), Model);
            // This to ensure that the model pointer won't be destroyed
            swigCMemOwn = false;
        }

        protected void ViewModelPropertyChanged(string propertyName)
        {
            ViewModel.OnPropertyChanged(propertyName);
        }

        public override void SendEvent(string eventname)
        {
            // Splits at the first underscore only. "OnPropertyChanged_CurrentMode" raises
            // CurrentMode on the view model, "Sel_a_b" gives target "Sel" and name "a_b", and
            // "ModelChanged" with no underscore gives that target with an empty name.
            int splitPos = eventname.IndexOf('_');
            if (splitPos == -1)
            {
                EventReceived(eventname, "");
                return;
            }
            string target = eventname.Substring(0, splitPos);
            string name = eventname.Substring(splitPos + 1);

            if (target == "OnPropertyChanged")
            {
                ViewModelPropertyChanged(name);
                return;
            }

            EventReceived(target, name);
        }

        public abstract void EventReceived(string target, string name);
    }
 
    public abstract class UiProxyBase<ModelType, ViewModelType, ViewType>: UiProxyBase<ModelType, ViewModelType>
        where ModelType : ModelBase
        where ViewModelType: ViewModelBase<ModelType>
        where ViewType: PeltalixWindow
    {
        public ViewType View { get; set; }
        protected readonly IntPtr _parentHwnd;

        public UiProxyBase(IntPtr parentHwnd, IntPtr modelPtr)
            :base(modelPtr)
        {
            _parentHwnd = parentHwnd;
        }

        public abstract void PreWindowOpen();

        public override void Open()
        {
            // The window type needs a constructor taking the view model, as PeltalixWindow(object)
            // has. PreWindowOpen runs after View exists and before Show, so subclasses can hook
            // its events there.
            View = (ViewType)Activator.CreateInstance(typeof(ViewType), ViewModel);
            PreWindowOpen();
            View.Closed += (sender, args) => {
                SendExitedEvent();
            };
            // Making the native parent handle the owner keeps this window above that parent.
            WindowInteropHelper wih = new WindowInteropHelper(View);
            wih.Owner = _parentHwnd;
            this.View.Show();
        }

        public override void Close()
        {
            // Closing the view also raises Closed, so SendExitedEvent is sent on this path too.
            // View is nulled so that a second Close does nothing.
            if (View != null)
            {
                View.Close();
                View = null;
            }
        }
    }

}
