/*
 * Exposes a native selection operator as an Operator and serves as the base of InsertAxisOperator.
 * Like the other operator wrappers it is built here only from an existing pointer, and Run
 * forwards to native code with or without a tracker.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class FuncSelOperator : Operator {
  private HandleRef swigCPtr;

  /// <summary>
  /// InsertAxisOperator calls this constructor with its pointer already upcast, so this level
  /// stores the FuncSelOperator view of the same object.
  /// </summary>
  public FuncSelOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.FuncSelOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FuncSelOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FuncSelOperator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_FuncSelOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.FuncSelOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.FuncSelOperator_Run__SWIG_1(swigCPtr);
  }

}

}
