/*
 * Wraps a native range operator that takes a direction as a native Point3D pointer, either at
 * construction or later through SetDirection. The four constructors cover each pairing of an
 * optional direction with an optional PathSelection. Those that take a direction, and
 * SetDirection, rethrow any error the native call queued; the others do not check.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class SetAxisDirOperator : FuncRangeOperator {
  private HandleRef swigCPtr;

  public SetAxisDirOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SetAxisDirOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetAxisDirOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetAxisDirOperator() {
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
          CorePINVOKE.delete_SetAxisDirOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetAxisDirOperator(PathSelection sel) : this(CorePINVOKE.new_SetAxisDirOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public SetAxisDirOperator() : this(CorePINVOKE.new_SetAxisDirOperator__SWIG_1(), true) {
  }

  public SetAxisDirOperator(SWIGTYPE_p_Point3D dir, PathSelection sel) : this(CorePINVOKE.new_SetAxisDirOperator__SWIG_2(SWIGTYPE_p_Point3D.getCPtr(dir), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SetAxisDirOperator(SWIGTYPE_p_Point3D dir) : this(CorePINVOKE.new_SetAxisDirOperator__SWIG_3(SWIGTYPE_p_Point3D.getCPtr(dir)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(SWIGTYPE_p_Point3D dir) {
    // Replaces the direction after construction, with the same pointer passing and error check as
    // the direction constructors.
    CorePINVOKE.SetAxisDirOperator_SetDirection(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(dir));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
