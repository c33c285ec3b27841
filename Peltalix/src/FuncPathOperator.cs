/*
 * Exposes a native path operator, built from a native function object and an optional path
 * selection, as an Operator. It runs with or without a modification tracker. The wrapper keeps its
 * own pointer alongside the upcast pointer held by the base class. Disposal deletes the object
 * through its own delete call and then lets the base clear its handle.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class FuncPathOperator : Operator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its Operator view, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  public FuncPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.FuncPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FuncPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FuncPathOperator() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before calling base.Dispose. The base then sees no ownership, so
  /// only delete_FuncPathOperator runs for the shared native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_FuncPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors rethrow an exception the native side recorded during construction. The
  /// one-argument form calls a separate native constructor that takes no selection.
  /// </summary>
  public FuncPathOperator(SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t func, PathSelection sel) : this(CorePINVOKE.new_FuncPathOperator__SWIG_0(SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t.getCPtr(func), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public FuncPathOperator(SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t func) : this(CorePINVOKE.new_FuncPathOperator__SWIG_1(SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t.getCPtr(func)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.FuncPathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.FuncPathOperator_Run__SWIG_1(swigCPtr);
  }

}

}
