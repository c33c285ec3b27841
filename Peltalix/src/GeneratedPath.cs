/*
 * Wraps a native generated path and offers conversion to path geometry, cloning and in-place
 * transformation. ToPathGeom and Clone return new wrappers around native shared pointers and mark
 * them as owning, so each result is disposed separately from this path. Transform changes this
 * path and rethrows any exception the native side recorded.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class GeneratedPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeneratedPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeneratedPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeneratedPath() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_GeneratedPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a fresh wrapper with ownership set to true. Disposing that wrapper is
  /// separate from disposing this path.
  /// </summary>
  public virtual SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ToPathGeom() {
    SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(CorePINVOKE.GeneratedPath_ToPathGeom(swigCPtr), true);
    return ret;
  }

  public virtual SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t Clone() {
    SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t(CorePINVOKE.GeneratedPath_Clone(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Modifies this path in place. A null matrix is sent as a zero pointer, and a native exception
  /// recorded during the call is thrown here.
  /// </summary>
  public virtual void Transform(SWIGTYPE_p_ObrerenTransform mat) {
    CorePINVOKE.GeneratedPath_Transform(swigCPtr, SWIGTYPE_p_ObrerenTransform.getCPtr(mat));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
