/*
 * Wraps a native path operator derived from FuncPathOperator, created either with a PathSelection
 * or without one. The upcast pointer goes to the base wrapper and the derived pointer stays here.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class ReversePathOperator : FuncPathOperator {
  private HandleRef swigCPtr;

  public ReversePathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.ReversePathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReversePathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReversePathOperator() {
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
          CorePINVOKE.delete_ReversePathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReversePathOperator(PathSelection sel) : this(CorePINVOKE.new_ReversePathOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public ReversePathOperator() : this(CorePINVOKE.new_ReversePathOperator__SWIG_1(), true) {
  }

}

}
