/*
 * Wraps a native axis-insertion operator that sits two levels above Operator, through
 * FuncSelOperator. Its three constructors drop the trailing arguments one at a time. Running it
 * uses the Run methods inherited from FuncSelOperator.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class InsertAxisOperator : FuncSelOperator {
  private HandleRef swigCPtr;

  public InsertAxisOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.InsertAxisOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InsertAxisOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InsertAxisOperator() {
    Dispose();
  }

  /// <summary>
  /// Disposal walks the whole chain. This level deletes the native object and clears the ownership
  /// flag, so FuncSelOperator and the levels above it see no ownership and only zero their handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_InsertAxisOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public InsertAxisOperator(bool doubleAxis, PathSelection sel) : this(CorePINVOKE.new_InsertAxisOperator__SWIG_0(doubleAxis, PathSelection.getCPtr(sel)), true) {
  }

  public InsertAxisOperator(bool doubleAxis) : this(CorePINVOKE.new_InsertAxisOperator__SWIG_1(doubleAxis), true) {
  }

  public InsertAxisOperator() : this(CorePINVOKE.new_InsertAxisOperator__SWIG_2(), true) {
  }

}

}
