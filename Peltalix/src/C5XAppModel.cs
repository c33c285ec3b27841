/*
 * Wraps a native application model object behind a handle so managed code can build it from a
 * graphic view, read and replace its workbench, simulation and view members, install a user tool,
 * trigger drawing and forward path selections with their mouse events. Every member passes the
 * stored handle to a CorePINVOKE entry point and then rethrows any exception the native side left
 * pending, so a native failure surfaces as a managed exception right after the call. Disposal
 * frees the native object at most once, and only when this wrapper owns it.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class C5XAppModel : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call, so the
  /// finalizer cannot free the object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so a second
  /// Dispose cannot delete again.
  /// </summary>
  private bool swigCMemOwnBase;

  public C5XAppModel(IntPtr model) : this(model, true) {
  }

  internal C5XAppModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches the native side as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(C5XAppModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~C5XAppModel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its handle here and leaves the native
        // object alive.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          CorePINVOKE.delete_C5XAppModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public C5XAppModel(SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t _gv) : this(CorePINVOKE.new_C5XAppModel(SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t.getCPtr(_gv)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Workbench wb {
    set {
      CorePINVOKE.C5XAppModel_wb_set(swigCPtr, Workbench.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CorePINVOKE.C5XAppModel_wb_get(swigCPtr);
      // A zero pointer gives null; otherwise each read builds a new wrapper around a new shared
      // pointer of its own, so two reads yield two distinct managed objects, and disposing one
      // releases only its own reference, never the model's member.
      Workbench ret = (cPtr == IntPtr.Zero) ? null : new Workbench(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Simulation simu {
    set {
      CorePINVOKE.C5XAppModel_simu_set(swigCPtr, Simulation.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CorePINVOKE.C5XAppModel_simu_get(swigCPtr);
      Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t gv {
    set {
      CorePINVOKE.C5XAppModel_gv_set(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CorePINVOKE.C5XAppModel_gv_get(swigCPtr);
      // Unlike wb and simu, the view wrapper points at the member itself and is built with
      // cMemoryOwn false, so disposing it never frees the native member.
      SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t(cPtr, false);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void SetUserTool(SWIGTYPE_p_obreren__UserToolPtr ut) {
    CorePINVOKE.C5XAppModel_SetUserTool(swigCPtr, SWIGTYPE_p_obreren__UserToolPtr.getCPtr(ut));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Repaint() {
    CorePINVOKE.C5XAppModel_Repaint(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Draw() {
    CorePINVOKE.C5XAppModel_Draw(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnPathSelected(PathSelection pathSel, SWIGTYPE_p_obreren__MouseEvent mouseEvent) {
    CorePINVOKE.C5XAppModel_OnPathSelected(swigCPtr, PathSelection.getCPtr(pathSel), SWIGTYPE_p_obreren__MouseEvent.getCPtr(mouseEvent));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
