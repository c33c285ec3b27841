/*
 * Wraps a native StraightenOperator derived from FuncRangeOperator, keeping its own pointer while
 * the base holds the upcast one. The constructors build the native object through a
 * projection-tool handle, with or without a PathSelection, then rethrow any native exception.
 * SetRemoveAxis and StraightenPathPoints forward their arguments to the native object.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class StraightenOperator : FuncRangeOperator {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the unconverted pointer, and the base gets the result of
  /// StraightenOperator_SWIGUpcast.
  /// </summary>
  public StraightenOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.StraightenOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(StraightenOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StraightenOperator() {
    Dispose();
  }

  /// <summary>
  /// The owned native object is deleted here first, then the inherited flag is cleared so that
  /// base.Dispose finds it false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_StraightenOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The pending-exception check runs only after the whole constructor chain, including the base
  /// constructor, has finished.
  /// </summary>
  public StraightenOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj, PathSelection sel) : this(CorePINVOKE.new_StraightenOperator__SWIG_0(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StraightenOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj) : this(CorePINVOKE.new_StraightenOperator__SWIG_1(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other members, this call is not followed by a pending-exception check.
  /// </summary>
  public void SetRemoveAxis(bool removeAxis) {
    CorePINVOKE.StraightenOperator_SetRemoveAxis(swigCPtr, removeAxis);
  }

  /// <summary>
  /// pts is handed to native as an opaque vector pointer, and a null argument becomes a zero
  /// handle.
  /// </summary>
  public void StraightenPathPoints(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t pts) {
    CorePINVOKE.StraightenOperator_StraightenPathPoints(swigCPtr, SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t.getCPtr(pts));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
