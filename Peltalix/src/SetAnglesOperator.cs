/*
 * Wraps a native range operator with three angle setters, each of which forwards a double to
 * native code without a pending-exception check. An optional PathSelection is fixed at
 * construction.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class SetAnglesOperator : FuncRangeOperator {
  private HandleRef swigCPtr;

  public SetAnglesOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SetAnglesOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetAnglesOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetAnglesOperator() {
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
          CorePINVOKE.delete_SetAnglesOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetAnglesOperator(PathSelection sel) : this(CorePINVOKE.new_SetAnglesOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public SetAnglesOperator() : this(CorePINVOKE.new_SetAnglesOperator__SWIG_1(), true) {
  }
  /// <summary>
  /// Read once from native code when the type initializes; later reads return that stored value
  /// without a native call.
  /// </summary>
  public readonly static int AngleNotSet = CorePINVOKE.SetAnglesOperator_AngleNotSet_get();

  public void SetSideAngle(double angle) {
    CorePINVOKE.SetAnglesOperator_SetSideAngle(swigCPtr, angle);
  }

  public void SetLeadAngle(double angle) {
    CorePINVOKE.SetAnglesOperator_SetLeadAngle(swigCPtr, angle);
  }

  public void SetHeaderAngle(double angle) {
    CorePINVOKE.SetAnglesOperator_SetHeaderAngle(swigCPtr, angle);
  }

}

}
