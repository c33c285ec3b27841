/*
 * Owns or borrows a native location converter by handle: the parameterless constructor creates one
 * and owns it, the pointer constructor takes ownership as told, and Dispose or the finalizer
 * deletes it at most once and only when owned.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native map from the locations of a path before a change to those after it.
/// </summary>
public class LocConverter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LocConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LocConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocConverter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_LocConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No pending-exception check follows the native construction.
  /// </summary>
  public LocConverter() : this(CorePINVOKE.new_LocConverter(), true) {
  }
}

}
