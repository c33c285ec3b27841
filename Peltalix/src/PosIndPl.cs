/*
 * Wraps a native record holding an integer index, an integer seg and a double param. Each field is
 * a property that reads or writes native memory on every access. IsValid and Clear forward to
 * native code. Dispose frees the record only when this wrapper owns it, as it does for records
 * made with the parameterless constructor.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class PosIndPl : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PosIndPl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PosIndPl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PosIndPl() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PosIndPl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PosIndPl() : this(CorePINVOKE.new_PosIndPl(), true) {
  }

  /// <summary>
  /// Each get and set crosses into native code; no value is cached on the managed side, so changes
  /// made natively show up on the next read.
  /// </summary>
  public int index {
    set {
      CorePINVOKE.PosIndPl_index_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PosIndPl_index_get(swigCPtr);
      return ret;
    } 
  }

  public int seg {
    set {
      CorePINVOKE.PosIndPl_seg_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PosIndPl_seg_get(swigCPtr);
      return ret;
    } 
  }

  public double param {
    set {
      CorePINVOKE.PosIndPl_param_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.PosIndPl_param_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsValid() {
    bool ret = CorePINVOKE.PosIndPl_IsValid(swigCPtr);
    return ret;
  }

  public void Clear() {
    CorePINVOKE.PosIndPl_Clear(swigCPtr);
  }

}

}
