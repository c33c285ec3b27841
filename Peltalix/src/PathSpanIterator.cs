/*
 * Wraps a native iterator created from a shared path geometry pointer. Next hands the caller's
 * PathRange to native code and returns its boolean. Both the constructor and Next rethrow any
 * error the native call queued. Dispose frees the native iterator at most once, and only when this
 * wrapper owns it.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class PathSpanIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathSpanIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathSpanIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathSpanIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathSpanIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new iterator is owned by this wrapper; the pending-exception check runs only after the
  /// native constructor has returned a pointer and the base constructor has stored it.
  /// </summary>
  public PathSpanIterator(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t pathGeom) : this(CorePINVOKE.new_PathSpanIterator(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(pathGeom)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Next(PathRange spanRange) {
    bool ret = CorePINVOKE.PathSpanIterator_Next(swigCPtr, PathRange.getCPtr(spanRange));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
