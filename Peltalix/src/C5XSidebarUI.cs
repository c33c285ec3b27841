/*
 * Hosts a native sidebar panel whose lifecycle .NET code can take over by subclassing. The
 * parameterless constructor connects the director for Create, IsCreated, Close and Resize: each
 * overridden method gets a delegate that native code calls, and the delegate forwards to the
 * virtual method. Create, IsCreated, Close and Resize switch to the explicit native variant when
 * overridden, so a base call from an override runs the native default. Exited is not among the
 * connected delegates.
 */
namespace Peltalix
{
    using System;
    using System.Runtime.InteropServices;

    public class C5XSidebarUI : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public C5XSidebarUI(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(C5XSidebarUI obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~C5XSidebarUI()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        CorePINVOKE.delete_C5XSidebarUI(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The four delegate shapes match Create (raw window handle), IsCreated, Close and Resize,
        /// in the order they are passed to director_connect.
        /// </summary>
        public delegate void SwigDelegateC5XSidebarUI_0(IntPtr whwnd);
        public delegate bool SwigDelegateC5XSidebarUI_1();
        public delegate void SwigDelegateC5XSidebarUI_2();
        public delegate void SwigDelegateC5XSidebarUI_3(int x, int y);

        /// <summary>
        /// Wraps the window handle for the native side and rethrows any pending native exception.
        /// </summary>
        public virtual void Create(WrappedHWND whwnd)
        {
            if (SwigDerivedClassHasMethod("Create", swigMethodTypes0))
                CorePINVOKE.C5XSidebarUI_CreateSwigExplicitC5XSidebarUI(swigCPtr, WrappedHWND.getCPtr(whwnd));
            else
                CorePINVOKE.C5XSidebarUI_Create(swigCPtr, WrappedHWND.getCPtr(whwnd));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool IsCreated() {
            // The result comes straight from the native call, with no pending-exception check.
            return SwigDerivedClassHasMethod("IsCreated", swigMethodTypes1)
                ? CorePINVOKE.C5XSidebarUI_IsCreatedSwigExplicitC5XSidebarUI(swigCPtr)
                : CorePINVOKE.C5XSidebarUI_IsCreated(swigCPtr);
        }

        public virtual void Close()
        {
            // When Close is overridden in a subclass, base.Close inside the override takes the
            // explicit branch and runs the native default without calling back into .NET.
            if (SwigDerivedClassHasMethod("Close", swigMethodTypes2))
                CorePINVOKE.C5XSidebarUI_CloseSwigExplicitC5XSidebarUI(swigCPtr);
            else
                CorePINVOKE.C5XSidebarUI_Close(swigCPtr);
        }

        public virtual void Resize(int x, int y)
        {
            // Makes the same choice as Close. For example, a native Resize(300, 200) reaches an
            // override through SwigDirectorResize, and base.Resize(300, 200) inside that override
            // goes to the explicit entry.
            if (SwigDerivedClassHasMethod("Resize", swigMethodTypes3))
                CorePINVOKE.C5XSidebarUI_ResizeSwigExplicitC5XSidebarUI(swigCPtr, x, y);
            else
                CorePINVOKE.C5XSidebarUI_Resize(swigCPtr, x, y);
        }

        /// <summary>
        /// Not connected to the director, so an override of Exited is reached only from .NET
        /// callers.
        /// </summary>
        public virtual void Exited()
        {
            CorePINVOKE.C5XSidebarUI_Exited(swigCPtr);
        }

        /// <summary>
        /// Only this constructor connects the director. The pointer constructor leaves native calls
        /// on the native implementations.
        /// </summary>
        public C5XSidebarUI() : this(CorePINVOKE.new_C5XSidebarUI(), true)
        {
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("Create", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateC5XSidebarUI_0(SwigDirectorCreate);
            if (SwigDerivedClassHasMethod("IsCreated", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateC5XSidebarUI_1(SwigDirectorIsCreated);
            if (SwigDerivedClassHasMethod("Close", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateC5XSidebarUI_2(SwigDirectorClose);
            if (SwigDerivedClassHasMethod("Resize", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateC5XSidebarUI_3(SwigDirectorResize);
            CorePINVOKE.C5XSidebarUI_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            // A method that is not overridden is declared on C5XSidebarUI itself, for which
            // IsSubclassOf returns false, so no delegate is made for it.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(C5XSidebarUI));
            return hasDerivedMethod;
        }

        private void SwigDirectorCreate(IntPtr whwnd)
        {
            // The handle wrapper does not own the native handle object.
            Create(new WrappedHWND(whwnd, false));
        }

        private bool SwigDirectorIsCreated()
        {
            return IsCreated();
        }

        private void SwigDirectorClose()
        {
            Close();
        }

        private void SwigDirectorResize(int x, int y)
        {
            Resize(x, y);
        }

        /// <summary>
        /// Held in fields so the garbage collector keeps the delegates alive while native code
        /// holds them.
        /// </summary>
        private SwigDelegateC5XSidebarUI_0 swigDelegate0;
        private SwigDelegateC5XSidebarUI_1 swigDelegate1;
        private SwigDelegateC5XSidebarUI_2 swigDelegate2;
        private SwigDelegateC5XSidebarUI_3 swigDelegate3;

        private static Type[] swigMethodTypes0 = new Type[] { typeof(WrappedHWND) };
        /// <summary>
        /// Empty type arrays select the parameterless IsCreated and Close overloads.
        /// </summary>
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] {  };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(int), typeof(int) };
    }
}
