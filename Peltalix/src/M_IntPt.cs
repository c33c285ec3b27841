/*
 * Wraps a native structure with two fields reached through double pointers, pt and ks, and an
 * integer field turnRight. Each property reads or writes the native field directly, and no managed
 * copy is kept.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class M_IntPt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public M_IntPt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(M_IntPt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~M_IntPt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_M_IntPt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, so disposing it frees nothing, and a zero native
  /// pointer comes back as null. The setter passes the value's handle, and a null value passes a
  /// zero pointer.
  /// </summary>
  public SWIGTYPE_p_double pt {
    set {
      CorePINVOKE.M_IntPt_pt_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_IntPt_pt_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_double ks {
    set {
      CorePINVOKE.M_IntPt_ks_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_IntPt_ks_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public int turnRight {
    set {
      CorePINVOKE.M_IntPt_turnRight_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.M_IntPt_turnRight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native instance that this wrapper owns and frees on Dispose.
  /// </summary>
  public M_IntPt() : this(CorePINVOKE.new_M_IntPt(), true) {
  }

}

}
