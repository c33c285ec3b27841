/*
 * Wraps a native record with three int fields, i0, i1 and i2, which are read and written through
 * CorePINVOKE calls on every access. The parameterless constructor allocates a record and owns it.
 * The pointer constructor lets the caller decide whether this wrapper deletes it.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class I3 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public I3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I3() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes an owned record and zeroes the handle. Later calls find a zero handle
  /// and delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_I3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int i0 { set {
      CorePINVOKE.I3_i0_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I3_i0_get(swigCPtr);
      return ret;
    } 
  }

  public int i1 { set {
      CorePINVOKE.I3_i1_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I3_i1_get(swigCPtr);
      return ret;
    } 
  }

  public int i2 { set {
      CorePINVOKE.I3_i2_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I3_i2_get(swigCPtr);
      return ret;
    } 
  }

  public I3() : this(CorePINVOKE.new_I3(), true) {
  }

}

}
