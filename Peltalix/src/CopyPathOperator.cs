/*
 * Wraps a native copy-path operator built on a path database and exposes its Run entry points,
 * with or without a modification tracker, as overrides of the Operator base.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class CopyPathOperator : Operator {
  private HandleRef swigCPtr;

  public CopyPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.CopyPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CopyPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CopyPathOperator() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so base.Dispose, which runs afterwards under the same
  /// lock, does not free the native object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_CopyPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CopyPathOperator(PathDatabase pathDB) : this(CorePINVOKE.new_CopyPathOperator(PathDatabase.getCPtr(pathDB)), true) {
  }

  /// <summary>
  /// Unlike the other wrappers, neither Run overload checks for a pending native exception.
  /// </summary>
  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.CopyPathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.CopyPathOperator_Run__SWIG_1(swigCPtr);
  }

}

}
