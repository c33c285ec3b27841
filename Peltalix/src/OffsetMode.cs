/*
 * Holds the OffsetMode.Type enumeration alongside an owned native instance that Dispose frees; no
 * method here consumes the enumeration.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class OffsetMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OffsetMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OffsetMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OffsetMode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OffsetMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Values are fixed explicitly at 0, 1 and 2, so an int cast of any member, such as Uniform
  /// giving 2, does not depend on declaration order.
  /// </summary>
  public enum Type {
    Linear = 0,
    Smooth = 1,
    Uniform = 2
  }

  public OffsetMode() : this(CorePINVOKE.new_OffsetMode(), true) {
  }

}

}
