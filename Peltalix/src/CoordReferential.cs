/*
 * Wraps a native coordinate referential and records whether the managed object owns the native
 * memory, so that Dispose or the finalizer deletes it at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class CoordReferential : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CoordReferential(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CoordReferential obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CoordReferential() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle after deletion makes later calls, including the finalizer's, do nothing,
  /// and the lock serialises concurrent disposal.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_CoordReferential(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum Type : int {
    Tool,
    Normal,
    World,
    UserDefined
  }

  public CoordReferential() : this(CorePINVOKE.new_CoordReferential(), true) {
  }

}

}
