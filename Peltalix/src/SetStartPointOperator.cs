/*
 * Wraps a native operator derived from FuncSelOperator, created either with a PathSelection or
 * without one; neither constructor checks for a queued native exception.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class SetStartPointOperator : FuncSelOperator {
  private HandleRef swigCPtr;

  public SetStartPointOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SetStartPointOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetStartPointOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetStartPointOperator() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived entry point and clears the inherited ownership flag before
  /// base.Dispose, so the base wrapper runs after the derived delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_SetStartPointOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetStartPointOperator(PathSelection sel) : this(CorePINVOKE.new_SetStartPointOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public SetStartPointOperator() : this(CorePINVOKE.new_SetStartPointOperator__SWIG_1(), true) {
  }

}

}
