/*
 * Wraps a native close-path operator in a managed object that holds its native pointer and, when
 * it owns that pointer, deletes it once on dispose or finalization. Both constructors call into
 * native code with a shared projection tool, one also with a path selection. Any native error
 * raised during construction is rethrown as a managed exception before the object is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class ClosePathOperator : FuncSelOperator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to FuncSelOperator, while this class keeps the
  /// original pointer for its own delete call.
  /// </summary>
  public ClosePathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.ClosePathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ClosePathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClosePathOperator() {
    Dispose();
  }

  /// <summary>
  /// Clearing the inherited swigCMemOwn before base.Dispose stops the base from deleting the same
  /// native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ClosePathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ClosePathOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj, PathSelection sel) : this(CorePINVOKE.new_ClosePathOperator__SWIG_0(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ClosePathOperator(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj) : this(CorePINVOKE.new_ClosePathOperator__SWIG_1(SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
