/*
 * Wraps a native range operator that receives a direction or a point as native Point3D pointers,
 * through constructors or setters, plus a Mode value. Each call that takes a Point3D rethrows any
 * error the native call queued. SetMode and the selection-only constructors pass straight through
 * without a check.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class SetRefDirOperator : FuncRangeOperator {
  private HandleRef swigCPtr;

  public SetRefDirOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SetRefDirOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetRefDirOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetRefDirOperator() {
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
          CorePINVOKE.delete_SetRefDirOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetRefDirOperator(PathSelection sel) : this(CorePINVOKE.new_SetRefDirOperator__SWIG_0(PathSelection.getCPtr(sel)), true) {
  }

  public SetRefDirOperator() : this(CorePINVOKE.new_SetRefDirOperator__SWIG_1(), true) {
  }

  public SetRefDirOperator(SWIGTYPE_p_Point3D dir, PathSelection sel) : this(CorePINVOKE.new_SetRefDirOperator__SWIG_2(SWIGTYPE_p_Point3D.getCPtr(dir), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SetRefDirOperator(SWIGTYPE_p_Point3D dir) : this(CorePINVOKE.new_SetRefDirOperator__SWIG_3(SWIGTYPE_p_Point3D.getCPtr(dir)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(SWIGTYPE_p_Point3D dir) {
    CorePINVOKE.SetRefDirOperator_SetDirection(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(dir));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirectionByPoint(SWIGTYPE_p_Point3D pt, bool bFromPt) {
    // bFromPt reaches native code unchanged; the one-argument overload calls a separate native
    // entry point rather than supplying a value here.
    CorePINVOKE.SetRefDirOperator_SetDirectionByPoint__SWIG_0(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(pt), bFromPt);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirectionByPoint(SWIGTYPE_p_Point3D pt) {
    CorePINVOKE.SetRefDirOperator_SetDirectionByPoint__SWIG_1(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(pt));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode(SetRefDirOperator.Mode mode) {
    // The enum is sent as its int value: SetDir is 0, SetPoint is 1 and InvertDir is 2, so
    // reordering the members changes what native code receives.
    CorePINVOKE.SetRefDirOperator_SetMode(swigCPtr, (int)mode);
  }

  public enum Mode {
    SetDir,
    SetPoint,
    InvertDir
  }

}

}
