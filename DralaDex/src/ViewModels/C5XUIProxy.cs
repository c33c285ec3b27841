using DralaDex.Framework;
using DralaDex.Views;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using Peltalix;

namespace DralaDex.ViewModels
{
    /// <summary>
    /// Callbacks dispatcher for the C5X Plugin. This object
    /// manages the callbacks from the ModelProxy object in
    /// a C# fashion.
    /// </summary>
    public class C5XModelCallbacksDispatcher : C5XModelCallbacks
    {
        /// <summary>
        /// Delegate for Changed Event
        /// </summary>
        public delegate void ChangeDelegate(Workbench.Change change);
        public event ChangeDelegate Changed;

        /// <summary>
        /// Delegate for PathListModified Event
        /// </summary>
        public delegate void PathListModifDelegate(PathModificationList change);
        public event PathListModifDelegate PathListModified;

        /// <summary>
        /// Delegate for CurrentPathChanged Event
        /// </summary>
        public delegate void VoidDelegate();
        public event VoidDelegate CurrentPathChanged;

        #region C5XModelCallbacks members
        /// <summary>
        /// Receives the OnChange callback from the
        /// embedded C++ code and dispatch it to
        /// C# observers.
        /// </summary>
        /// <param name="change"></param>
        public override void OnChange(Workbench.Change change)
        {
            // Every change goes to Changed first; CurrentPathChanged is raised additionally, and
            // afterwards, only for the current-path kind.
            if (Changed != null)
                Changed(change);

            // Trigger the CurrentPathChanged
            // event only for the CurrentPathChange
            // event.
            if (change.id == Workbench.Change.EChange.CurrentPathChanged)
                if (CurrentPathChanged != null)
                    CurrentPathChanged();
        }

        public override void OnModification(PathModificationList modifList)
        {
            if (PathListModified != null)
                PathListModified(modifList);
        }
        #endregion
    }

    /// <summary>
    /// This class interfaces the proxy plugin window model
    /// (C5XProxy.exe) via direct interfacing from C++/CLI.
    /// The design uses the ModelProxy virtual class to
    /// send or receive messages from the C++ model to the
    /// C# model.
    /// 
    /// It uses the advanced MVVM pattern by extending the
    /// base model of a windows control and surcharging its
    /// Create/Close methods. Hence, one can control the model
    /// using the window handle and the window HWND being
    /// embedded in the main window. The sidebar is handled
    /// as a new window encapsulating the control.
    /// 
    /// This class also implement Callbacks between C# to C++
    /// and C++ to C#.
    /// </summary>
    public class C5XSidebarUIProxy : C5XSidebarUI
    {
        #region Members
        private C5XViewModel _viewModel;
        private C5XSidebar _view;
        private C5XModelCallbacksDispatcher _callbacks;

        private readonly C5XAppModel _model;
        private IntPtr _parentHwnd;

        #endregion

        #region C5XSidebarUI members
        /// <summary>
        /// Wraps the native model pointer. The callbacks dispatcher exists before the view model,
        /// but its handler needs the view model that Create builds.
        /// </summary>
        public C5XSidebarUIProxy(IntPtr modelPtr)
        {
            _model = new C5XAppModel(modelPtr);
            _callbacks = new C5XModelCallbacksDispatcher();

            //Bind all callbacks to their event
            BindEvents();

            //Do not delete the C++ counterpart
            this.swigCMemOwn = false;
        }

        /// <summary>
        /// The native side obtains this dispatcher to deliver OnChange and OnModification into C#.
        /// </summary>
        public C5XModelCallbacks Callbacks
        {
            get
            {
                return _callbacks;
            }
        }

        /// <summary>
        /// Creates the view container (HwndSource) and
        /// encapsulates the sidebar view (C5XSidebar)
        /// in it.
        /// </summary>
        /// <param name="whwnd"></param>
        public override void Create(WrappedHWND whwnd)
        {
            // Repeated Create calls are ignored while a view exists; after Close clears the view,
            // a new view model and view are built.
            if (IsCreated())
                return;

            _viewModel = new C5XViewModel(_model);
            _view = new C5XSidebar(_viewModel);

            //Add an event handler to the WPF sidebar in case
            //it gets closed. This WPF window does not handle
            //a real close, thus I use this event to detach the
            //C# object from the plugin.
            _view.GettingClosed += new C5XSidebar.GettingClosedHandler(Close);

            // The native HWND becomes the parent, so the WPF content lives as a child window
            // inside the host sidebar.
            _parentHwnd = whwnd.getHWND();
            var hwndSourceParams = new HwndSourceParameters("C5XSidebar")
            {
                PositionX = 0,
                PositionY = 0,
                //Set the HWND returned by the C++ Windows
                //as the parent of the HwdnSource window.
                ParentWindow = _parentHwnd,
                //Sets up the sidebar window to be a neat child
                //of the main window using SetParent.
                WindowStyle = (int)(WS_CHILD | WS_VISIBLE)
            };
            var hwndSource = new HwndSource(hwndSourceParams);
            // The hook must be in place before the content runs, or the dialog manager of the host
            // keeps arrow, tab and character keys.
            hwndSource.AddHook(new HwndSourceHook(ChildHwndSourceHook));
            hwndSource.RootVisual = _view;
        }

        private const uint WS_CHILD     = 0x40000000;
        private const uint WS_VISIBLE   = 0x10000000;

        private const int WM_GETDLGCODE = 0x0087;
        //Tells the window manager to redirect
        //all non alphanumeric key events like
        //left and right to the window itself.
        private const int DLGC_WANTCHARS = 0x0080;
        //Overrides the OS forward/backwards keys
        private const int DLGC_WANTTAB = 0x0002;
        //Overrides all keys (except for alt)
        private const int DLGC_WANTALLKEYS = 0x0004;

        private IntPtr ChildHwndSourceHook(
            IntPtr hwnd, int msg,
            IntPtr wParam, IntPtr lParam,
            ref bool handled)
        {
            // The "old way" of doing it: send WM_GETDLGCODE
            if (msg == WM_GETDLGCODE)
            {
                handled = true;
                // Claims every key kind so that the host's dialog navigation does not take them
                // away from the WPF controls.
                return new IntPtr(DLGC_WANTCHARS | DLGC_WANTTAB | DLGC_WANTALLKEYS);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Resizes the sidebar view to the given size in pixels,
        /// converted to device independent units.
        /// </summary>
        public override void Resize(int x, int y)
        {
            if (!IsCreated())
                return;
            // A Graphics for the desktop (a null HWND) is used only to read the system DPI, and it
            // is disposed after use.
            using (var graphics = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                // Converts pixels to device-independent units: at 144 DPI, 300 px becomes 200
                // units. Both axes use DpiX.
                _view.Width = (double)x / (graphics.DpiX / 96.0f);
                _view.Height = (double)y / (graphics.DpiX / 96.0f);
            }
        }

        /// <summary>
        /// Verifies that the sidebar object is allocated
        /// which specifies that the GUI is also created.
        /// </summary>
        public override bool IsCreated()
        {
            return _view != null;
        }

        /// <summary>
        /// Receives a close event from the encapsulated sidebar
        /// view (called by the GettingClosed handler) and
        /// redirects it to the C++ object in order to Delete
        /// the C++ HWND.
        /// </summary>
        ///
        /// NOTE: this is an overriden method, being called
        /// by the C# event handler attached to the sidebar
        /// external object i.e. _view.GettingClosed.
        public override void Close()
        {
            // Clearing the view makes IsCreated false, so Resize is skipped afterwards and Create
            // can rebuild.
            _view = null;
            Exited();
        }
        #endregion

        #region Callbacks bindings
        private void BindEvents()
        {
            //When the C++ current path change event is recieved
            //bind it to the C# mechanism i.e. property change
            //on the UI, thus refreshing the current path name
            // field on the path management tab.
            _callbacks.CurrentPathChanged +=
                delegate
                {
                    // The view model is null until Create runs; an earlier change has no view to
                    // refresh.
                    if (_viewModel != null)
                        _viewModel.OnPropertyChanged("CurrentPathName");
                };
        }
        #endregion
    }
}
