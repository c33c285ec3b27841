/*
 * Wraps a native structure holding two double-pointer fields, pt and uv, whose properties read and
 * write the native fields in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class M_ptUv : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public M_ptUv(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(M_ptUv obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~M_ptUv() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_M_ptUv(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter wraps the native pointer without owning it and returns null for a zero pointer. The
  /// setter passes a zero pointer when given null.
  /// </summary>
  public SWIGTYPE_p_double pt {
    set {
      CorePINVOKE.M_ptUv_pt_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_ptUv_pt_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_double uv {
    set {
      CorePINVOKE.M_ptUv_uv_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_ptUv_uv_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native instance that Dispose frees.
  /// </summary>
  public M_ptUv() : this(CorePINVOKE.new_M_ptUv(), true) {
  }

}

}
