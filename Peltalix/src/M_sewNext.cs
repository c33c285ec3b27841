/*
 * Wraps a native structure with two integer fields, ixfc and ixtp, which are read and written
 * through native accessors rather than stored in managed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class M_sewNext : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public M_sewNext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(M_sewNext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~M_sewNext() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_M_sewNext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates an owned native instance; unlike the borrowed-pointer constructor, this one makes
  /// Dispose delete it.
  /// </summary>
  public M_sewNext() : this(CorePINVOKE.new_M_sewNext(), true) {
  }

  /// <summary>
  /// Each get and set crosses into native code, so a loop that reads the field repeatedly pays for
  /// one call per access.
  /// </summary>
  public int ixfc {
    set {
      CorePINVOKE.M_sewNext_ixfc_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.M_sewNext_ixfc_get(swigCPtr);
      return ret;
    } 
  }

  public int ixtp {
    set {
      CorePINVOKE.M_sewNext_ixtp_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.M_sewNext_ixtp_get(swigCPtr);
      return ret;
    } 
  }

}

}
