/*
 * Wraps a native operator that derives directly from Operator and is created against a
 * PathDatabase, with an optional PathSelection. Both Run overrides go straight to native code, one
 * passing a ModificationTracker pointer and one without; neither checks for a queued native
 * exception.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class SeparatePathOperator : Operator {
  private HandleRef swigCPtr;

  public SeparatePathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SeparatePathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SeparatePathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SeparatePathOperator() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived entry point and clears the inherited ownership flag before
  /// base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_SeparatePathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SeparatePathOperator(PathDatabase pathDB, PathSelection sel) : this(CorePINVOKE.new_SeparatePathOperator__SWIG_0(PathDatabase.getCPtr(pathDB), PathSelection.getCPtr(sel)), true) {
  }

  public SeparatePathOperator(PathDatabase pathDB) : this(CorePINVOKE.new_SeparatePathOperator__SWIG_1(PathDatabase.getCPtr(pathDB)), true) {
  }

  /// <summary>
  /// A null tracker is passed to native code as a zero pointer.
  /// </summary>
  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.SeparatePathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.SeparatePathOperator_Run__SWIG_1(swigCPtr);
  }

}

}
