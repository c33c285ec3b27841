/*
 * Wraps a native structure with three double-pointer fields, pt, nm and uv. Each property forwards
 * reads and writes to the native field, and the wrapper frees the structure on Dispose only if it
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class M_ptNrmUv : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public M_ptNrmUv(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(M_ptNrmUv obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~M_ptNrmUv() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_M_ptNrmUv(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter wraps the native pointer without taking ownership and maps a zero pointer to null.
  /// The setter sends the value's handle, so assigning null writes a zero pointer.
  /// </summary>
  public SWIGTYPE_p_double pt {
    set {
      CorePINVOKE.M_ptNrmUv_pt_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_ptNrmUv_pt_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_double nm {
    set {
      CorePINVOKE.M_ptNrmUv_nm_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_ptNrmUv_nm_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_double uv {
    set {
      CorePINVOKE.M_ptNrmUv_uv_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.M_ptNrmUv_uv_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native instance, which Dispose deletes.
  /// </summary>
  public M_ptNrmUv() : this(CorePINVOKE.new_M_ptNrmUv(), true) {
  }

}

}
