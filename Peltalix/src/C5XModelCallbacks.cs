/*
 * Lets .NET code receive native model notifications by subclassing and overriding OnChange or
 * OnModification. The parameterless constructor connects the director: for each overridden method
 * it creates a delegate and hands it to the native object. The native object then calls back into
 * the override with non-owning wrappers around its arguments. The base implementations call the
 * native side directly, choosing the explicit variant when a subclass overrides the method, so a
 * base call from an override runs the native default instead of dispatching back into .NET.
 */
namespace Peltalix
{
    using System;
    using System.Runtime.InteropServices;

    public class C5XModelCallbacks : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public C5XModelCallbacks(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(C5XModelCallbacks obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~C5XModelCallbacks()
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
                        CorePINVOKE.delete_C5XModelCallbacks(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Delegate shapes that the native side calls with the raw pointer of a Workbench.Change
        /// and of a PathModificationList respectively.
        /// </summary>
        public delegate void SwigDelegateC5XModelCallbacks_0(IntPtr arg0);
        public delegate void SwigDelegateC5XModelCallbacks_1(IntPtr arg0);

        public virtual void OnChange(Workbench.Change arg0)
        {
            // True only when a subclass overrides OnChange, so this branch is reached through
            // base.OnChange inside the override. The explicit entry runs the native default
            // instead of dispatching back into the override and recursing.
            if (SwigDerivedClassHasMethod("OnChange", swigMethodTypes0))
                CorePINVOKE.C5XModelCallbacks_OnChangeSwigExplicitC5XModelCallbacks(swigCPtr, Workbench.Change.getCPtr(arg0));
            else
                CorePINVOKE.C5XModelCallbacks_OnChange(swigCPtr, Workbench.Change.getCPtr(arg0));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnModification(PathModificationList arg0)
        {
            if (SwigDerivedClassHasMethod("OnModification", swigMethodTypes1))
                CorePINVOKE.C5XModelCallbacks_OnModificationSwigExplicitC5XModelCallbacks(swigCPtr, PathModificationList.getCPtr(arg0));
            else
                CorePINVOKE.C5XModelCallbacks_OnModification(swigCPtr, PathModificationList.getCPtr(arg0));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only this constructor connects the director. Wrappers made with the pointer constructor
        /// never route native calls to .NET overrides.
        /// </summary>
        public C5XModelCallbacks() : this(CorePINVOKE.new_C5XModelCallbacks(), true)
        {
            SwigDirectorConnect();
        }

        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("OnChange", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateC5XModelCallbacks_0(SwigDirectorOnChange);
            if (SwigDerivedClassHasMethod("OnModification", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateC5XModelCallbacks_1(SwigDirectorOnModification);
            // Delegates for methods that are not overridden stay null, which leaves the native
            // defaults in place.
            CorePINVOKE.C5XModelCallbacks_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
        {
            // The exact parameter types select the overload. Without an override, DeclaringType is
            // C5XModelCallbacks itself, and IsSubclassOf returns false for a type compared with
            // itself. With an override in a subclass, it returns true.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(C5XModelCallbacks));
            return hasDerivedMethod;
        }

        private void SwigDirectorOnChange(IntPtr arg0)
        {
            // Wraps the pointer without ownership, so the native change object is never freed from
            // here.
            OnChange(new Workbench.Change(arg0, false));
        }

        private void SwigDirectorOnModification(IntPtr arg0)
        {
            OnModification(new PathModificationList(arg0, false));
        }

        /// <summary>
        /// Kept in fields so the garbage collector does not reclaim delegates that the native
        /// object still holds as function pointers.
        /// </summary>
        private SwigDelegateC5XModelCallbacks_0 swigDelegate0;
        private SwigDelegateC5XModelCallbacks_1 swigDelegate1;

        private static Type[] swigMethodTypes0 = new Type[] { typeof(Workbench.Change) };
        private static Type[] swigMethodTypes1 = new Type[] { typeof(PathModificationList) };
    }
}
