/*
 * Base wrapper for native user tools. It holds the native pointer and the ownership flag that
 * C5XUserTool shares, plus a draw-disabling flag and a cancel hook.
 */
namespace Peltalix
{
    using System;
    using System.Runtime.InteropServices;

    public class C5xUserToolBase : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so that C5XUserTool can clear it after deleting the derived object, which
        /// stops this class from deleting the object again.
        /// </summary>
        protected bool swigCMemOwn;

        public C5xUserToolBase(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(C5xUserToolBase obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~C5xUserToolBase()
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
                        CorePINVOKE.delete_C5xUserToolBase(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Reads and writes the native field directly, with no pending-exception check.
        /// </summary>
        public bool bDisableDrawMain {
            set {
                CorePINVOKE.C5xUserToolBase_bDisableDrawMain_set(swigCPtr, value);
            } 
            get {
                return CorePINVOKE.C5xUserToolBase_bDisableDrawMain_get(swigCPtr);
            } 
        }

        public virtual bool OnCancel()
        {
            return CorePINVOKE.C5xUserToolBase_OnCancel(swigCPtr);
        }
    }
}
