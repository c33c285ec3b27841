/*
 * Wraps a native operator that derives from FuncRangeOperator and is optionally bound to a
 * PathSelection at construction. The pointer constructor upcasts the native pointer for the base
 * wrapper, while this class keeps the derived pointer for its own calls.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class RemoveAxisOperator : FuncRangeOperator {
  private HandleRef swigCPtr;

  public RemoveAxisOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.RemoveAxisOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveAxisOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoveAxisOperator() {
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
          CorePINVOKE.delete_RemoveAxisOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RemoveAxisOperator(PathSelection sel) : this(CorePINVOKE.new_RemoveAxisOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public RemoveAxisOperator() : this(CorePINVOKE.new_RemoveAxisOperator__SWIG_1(), true) {
  }

}

}
