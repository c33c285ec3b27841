/*
 * Exposes a native range operator as an Operator. It can be built only from an existing pointer.
 * Run forwards to native code with or without a modification tracker, and a null tracker is sent
 * as a zero pointer.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class FuncRangeOperator : Operator {
  private HandleRef swigCPtr;

  public FuncRangeOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.FuncRangeOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FuncRangeOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FuncRangeOperator() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before calling base.Dispose. The base then sees no ownership, and
  /// delete_FuncRangeOperator is the only delete issued for the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_FuncRangeOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.FuncRangeOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.FuncRangeOperator_Run__SWIG_1(swigCPtr);
  }

}

}
