/*
 * Wraps a native NameProvider subclass built from a vector of tool parameter handles; Dispose
 * follows the same order as ToolParam: owned delete, zero handle, suppress finalization, then base
 * dispose.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class ToolParamNameProvider : NameProvider {
  private HandleRef swigCPtr;

  public ToolParamNameProvider(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.ToolParamNameProvider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ToolParamNameProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ToolParamNameProvider() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ToolParamNameProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native provider from the vector handle and chains to the pointer constructor with
  /// ownership set, so Dispose will delete it; a null vector is passed as a zero handle.
  /// </summary>
  public ToolParamNameProvider(SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t toolParams) : this(CorePINVOKE.new_ToolParamNameProvider(SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t.getCPtr(toolParams)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
