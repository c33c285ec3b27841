/*
 * Compares two string-to-string parameter maps, left and right, inside a native comparator created
 * once in the constructor. GetModified returns a set of names, and GetRMinusL and GetLMinusR
 * return maps; each result is a new owned native object that the caller frees by disposing it.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class ParamsComparator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParamsComparator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParamsComparator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParamsComparator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ParamsComparator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both maps are passed by handle, and a null map becomes a zero pointer through getCPtr. Any
  /// native error is thrown only after the wrapper exists.
  /// </summary>
  public ParamsComparator(SWIGTYPE_p_std__mapT_std__string_std__string_t _paramL, SWIGTYPE_p_std__mapT_std__string_std__string_t _paramR) : this(CorePINVOKE.new_ParamsComparator(SWIGTYPE_p_std__mapT_std__string_std__string_t.getCPtr(_paramL), SWIGTYPE_p_std__mapT_std__string_std__string_t.getCPtr(_paramR)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__setT_std__string_t GetModified() {
    SWIGTYPE_p_std__setT_std__string_t ret = new SWIGTYPE_p_std__setT_std__string_t(CorePINVOKE.ParamsComparator_GetModified(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each call yields its own owning wrapper, which is disposed independently of results from
  /// earlier calls.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_std__string_t GetRMinusL() {
    SWIGTYPE_p_std__mapT_std__string_std__string_t ret = new SWIGTYPE_p_std__mapT_std__string_std__string_t(CorePINVOKE.ParamsComparator_GetRMinusL(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__string_t GetLMinusR() {
    SWIGTYPE_p_std__mapT_std__string_std__string_t ret = new SWIGTYPE_p_std__mapT_std__string_std__string_t(CorePINVOKE.ParamsComparator_GetLMinusR(swigCPtr), true);
    return ret;
  }

}

}
