/*
 * Wraps a native join-mode object; in this class it only carries the Type enumeration. The
 * parameterless constructor creates and owns a native instance.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class JoinMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public JoinMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(JoinMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoinMode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_JoinMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Implicit values: Line is 0, Spline is 1 and Disjoined is 2.
  /// </summary>
  public enum Type {
    Line,
    Spline,
    Disjoined
  }

  public JoinMode() : this(CorePINVOKE.new_JoinMode(), true) {
  }

}

}
