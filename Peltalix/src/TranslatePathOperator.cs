/*
 * Wraps a native operator derived from XFormPathOperator that works on the paths of a
 * PathDatabase. Construct it with the database, a projection-tool handle and optionally a
 * selection, then pass the vector through SetTranslation. Each of these calls rethrows any
 * exception the native side left pending.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class TranslatePathOperator : XFormPathOperator {
  private HandleRef swigCPtr;

  public TranslatePathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.TranslatePathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslatePathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TranslatePathOperator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_TranslatePathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create an owned native operator, so Dispose deletes it; null
  /// arguments are passed as zero handles.
  /// </summary>
  public TranslatePathOperator(PathDatabase pathDB, SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj, PathSelection sel) : this(CorePINVOKE.new_TranslatePathOperator__SWIG_0(PathDatabase.getCPtr(pathDB), SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj), PathSelection.getCPtr(sel)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the other native overload, which takes no PathSelection.
  /// </summary>
  public TranslatePathOperator(PathDatabase pathDB, SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t proj) : this(CorePINVOKE.new_TranslatePathOperator__SWIG_1(PathDatabase.getCPtr(pathDB), SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t.getCPtr(proj)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is a native Point3D handle; a null one is sent as a zero handle.
  /// </summary>
  public void SetTranslation(SWIGTYPE_p_Point3D vector) {
    CorePINVOKE.TranslatePathOperator_SetTranslation(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(vector));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
