/*
 * Holds a handle to a native matrix; the parameterless constructor creates one it owns, and
 * Dispose, called directly or by the finalizer, deletes it only while owned and then zeroes the
 * handle so repeat calls do nothing.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native 4x4 frame matrix that the tool and point frames are written into.
/// </summary>
public class McXMatrix : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public McXMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(McXMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~McXMatrix() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serialises concurrent Dispose calls on one wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_McXMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public McXMatrix() : this(CorePINVOKE.new_McXMatrix(), true) {
  }
}

}
