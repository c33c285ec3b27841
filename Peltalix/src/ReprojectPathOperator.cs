/*
 * Wraps a native path operator built from a shared projection tool pointer and, optionally, a
 * PathSelection. Both public constructors rethrow any error the native constructor queued. The
 * upcast in the pointer constructor gives the FuncPathOperator base its own pointer to the same
 * object.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class ReprojectPathOperator : FuncPathOperator {
  private HandleRef swigCPtr;

  public ReprojectPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.ReprojectPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReprojectPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReprojectPathOperator() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived entry point and clears the inherited ownership flag before
  /// base.Dispose runs, so the derived delete happens first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ReprojectPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReprojectPathOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj, PathSelection sel) : this(CorePINVOKE.new_ReprojectPathOperator__SWIG_0(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ReprojectPathOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj) : this(CorePINVOKE.new_ReprojectPathOperator__SWIG_1(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
