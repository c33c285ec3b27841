/*
 * Wraps a native interactive tool that reacts to path selection, mouse input, enabling and
 * cancelling, built on C5xUserToolBase. Each instance keeps two handles to the same native object:
 * its own pointer and the upcast pointer held by the base, and the base's ownership flag serves
 * both. The virtual event methods call the native implementations directly, and most of them
 * rethrow pending native exceptions. No director is connected, so overrides are reached only from
 * .NET callers. InitContext hands the tool a workbench and a graphic view.
 */
namespace Peltalix
{
    using System;
    using System.Runtime.InteropServices;

    public class C5XUserTool : C5xUserToolBase
    {
        /// <summary>
        /// Handle typed as the derived native class, while the base keeps the upcast pointer for
        /// base-class calls.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The native pointer is upcast before the base stores it, because a base-class pointer can
        /// differ from the derived one.
        /// </summary>
        public C5XUserTool(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.C5XUserTool_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(C5XUserTool obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~C5XUserTool()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // swigCMemOwn belongs to the base. Clearing it here means the base Dispose
                    // that follows only zeroes its handle and never deletes the object a second
                    // time.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        CorePINVOKE.delete_C5XUserTool(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // Runs inside the lock after the derived delete, so the base handle is released
                // last.
                base.Dispose();
            }
        }

        public C5XUserTool() : this(CorePINVOKE.new_C5XUserTool(), true)
        {
        }

        /// <summary>
        /// The selection, mouse event and button are passed as native pointers, and a null wrapper
        /// becomes a null pointer.
        /// </summary>
        public virtual void OnPathSelection(PathSelection pathSel, SWIGTYPE_p_obreren__MouseEvent mouseEvent, SWIGTYPE_p_obreren__MouseButton__Type button)
        {
            CorePINVOKE.C5XUserTool_OnPathSelection(swigCPtr, PathSelection.getCPtr(pathSel), SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent), SWIGTYPE_p_obreren__MouseButton__Type.getCPtr(button));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnPathSelectionUpdate(PathSelection pathSel)
        {
            CorePINVOKE.C5XUserTool_OnPathSelectionUpdate(swigCPtr, PathSelection.getCPtr(pathSel));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnEnable()
        {
            CorePINVOKE.C5XUserTool_OnEnable(swigCPtr);
        }

        public virtual void OnMouseDown(SWIGTYPE_p_obreren__MouseEvent mouseEvent, SWIGTYPE_p_obreren__MouseButton__Type button)
        {
            CorePINVOKE.C5XUserTool_OnMouseDown(swigCPtr, SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent), SWIGTYPE_p_obreren__MouseButton__Type.getCPtr(button));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnMouseUp(SWIGTYPE_p_obreren__MouseEvent mouseEvent, SWIGTYPE_p_obreren__MouseButton__Type button)
        {
            CorePINVOKE.C5XUserTool_OnMouseUp(swigCPtr, SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent), SWIGTYPE_p_obreren__MouseButton__Type.getCPtr(button));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnMouseMove(SWIGTYPE_p_obreren__MouseEvent mouseEvent)
        {
            CorePINVOKE.C5XUserTool_OnMouseMove(swigCPtr, SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnMouseDoubleClick(SWIGTYPE_p_obreren__MouseEvent mouseEvent)
        {
            CorePINVOKE.C5XUserTool_OnMouseDoubleClick(swigCPtr, SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides the base so that cancelling goes to the derived native entry.
        /// </summary>
        public override bool OnCancel()
        {
            return CorePINVOKE.C5XUserTool_OnCancel(swigCPtr);
        }

        public enum SelectionMode
        {
            Normal,
            WholePath
        };

        /// <summary>
        /// Forwards the flag without a pending-exception check.
        /// </summary>
        public void EnablePathSelection(bool enable)
        {
            CorePINVOKE.C5XUserTool_EnablePathSelection(swigCPtr, enable);
        }

        public void InitContext(Workbench wb, SWIGTYPE_p_c5x__GraphicView graphicView)
        {
            // Passes the workbench and graphic view as native pointers. Null wrappers reach native
            // code as null pointers.
            CorePINVOKE.C5XUserTool_InitContext(swigCPtr, Workbench.getCPtr(wb), SWIGTYPE_p_c5x__GraphicView.getCPtr(graphicView));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
