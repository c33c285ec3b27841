/*
 * Wraps a native record with two int fields, i0 and i1, each read and written directly in native
 * memory. An instance either creates and owns a new record, or wraps an existing pointer with
 * ownership chosen by the caller. Only an owning wrapper deletes the record when disposed.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class I2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps without copying. With cMemoryOwn false, disposal only zeroes the handle and the native
  /// record stays alive.
  /// </summary>
  public I2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I2() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_I2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int i0 { set {
      CorePINVOKE.I2_i0_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I2_i0_get(swigCPtr);
      return ret;
    } 
  }

  public int i1 { set {
      CorePINVOKE.I2_i1_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I2_i1_get(swigCPtr);
      return ret;
    } 
  }

  public I2() : this(CorePINVOKE.new_I2(), true) {
  }

}

}
