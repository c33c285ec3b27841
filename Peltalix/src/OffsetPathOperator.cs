/*
 * Builds a native offset operator from a path database, a projection tool and, optionally, a
 * selection, then exposes setters for the tangent offset, the Z offset and the corner mode. The
 * wrapper keeps two handles to one native object: its own and the upcast one held by the base
 * class.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class OffsetPathOperator : XFormPathOperator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after the native upcast converts it to the base type,
  /// while this class keeps the original pointer for its own calls.
  /// </summary>
  public OffsetPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.OffsetPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OffsetPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OffsetPathOperator() {
    Dispose();
  }

  /// <summary>
  /// The object is deleted through the derived entry point, and swigCMemOwn is cleared before
  /// base.Dispose runs, so a base Dispose that tests the same flag does not delete the object a
  /// second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OffsetPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OffsetPathOperator(PathDatabase pathDB, SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj, PathSelection sel) : this(CorePINVOKE.new_OffsetPathOperator__SWIG_0(PathDatabase.getCPtr(pathDB), SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a selection argument, a separate native constructor is called; any native error it
  /// raises is thrown only after the wrapper is built.
  /// </summary>
  public OffsetPathOperator(PathDatabase pathDB, SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj) : this(CorePINVOKE.new_OffsetPathOperator__SWIG_1(PathDatabase.getCPtr(pathDB), SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTangentOffset(double offset) {
    CorePINVOKE.OffsetPathOperator_SetTangentOffset(swigCPtr, offset);
  }

  public void SetZOffset(double offset) {
    CorePINVOKE.OffsetPathOperator_SetZOffset(swigCPtr, offset);
  }

  public void SetCornerMode(OffsetCornerMode.Type mode) {
    CorePINVOKE.OffsetPathOperator_SetCornerMode(swigCPtr, (int)mode);
  }

}

}
