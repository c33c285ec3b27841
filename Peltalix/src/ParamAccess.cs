/*
 * Gives named access to native parameter values carried as boost::any objects: GetParam returns a
 * newly owned value, and SetParam hands one back by handle. ToolSide lists side choices with fixed
 * numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class ParamAccess : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParamAccess(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParamAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParamAccess() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ParamAccess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum ToolSide {
    Left = 0,
    Right = 1,
    None = 2
  }

  /// <summary>
  /// The result owns its native boost::any and should be disposed. If a native error is pending,
  /// the wrapper already built is left to its finalizer and the exception is thrown.
  /// </summary>
  public virtual SWIGTYPE_p_boost__any GetParam(string paramName) {
    SWIGTYPE_p_boost__any ret = new SWIGTYPE_p_boost__any(CorePINVOKE.ParamAccess_GetParam(swigCPtr, paramName), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetParam(string paramName, SWIGTYPE_p_boost__any paramValue) {
    CorePINVOKE.ParamAccess_SetParam(swigCPtr, paramName, SWIGTYPE_p_boost__any.getCPtr(paramValue));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
