/*
 * Wraps a native record with one int field, i0, which is read and written directly on the native
 * side. The parameterless constructor creates a new record and owns it, and Dispose deletes it.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class I1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public I1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I1() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_I1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each get and set crosses into native code; the wrapper keeps no copy of the value.
  /// </summary>
  public int i0 { set {
      CorePINVOKE.I1_i0_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.I1_i0_get(swigCPtr);
      return ret;
    } 
  }

  public I1() : this(CorePINVOKE.new_I1(), true) {
  }

}

}
