/*
 * Holds the OffsetCornerMode.Type enumeration used by OffsetPathOperator.SetCornerMode; the class
 * itself only owns a native instance that Dispose frees.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class OffsetCornerMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OffsetCornerMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OffsetCornerMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OffsetCornerMode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OffsetCornerMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// SetCornerMode casts these to int, so the explicit numbers are what reach native code: Round
  /// arrives as 1, and renumbering would change what the engine receives.
  /// </summary>
  public enum Type {
    Sharp = 0,
    Round = 1,
    None = 2
  }

  public OffsetCornerMode() : this(CorePINVOKE.new_OffsetCornerMode(), true) {
  }

}

}
