using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class ParamChangeFinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParamChangeFinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParamChangeFinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParamChangeFinder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ParamChangeFinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Takes three string-to-string parameter maps (ancestor, left and right) and builds a native
  /// finder from them. Queries return owned native string sets: the conflicting parameters and the
  /// values to copy from each side. Each query returns a fresh set whose native memory the caller
  /// frees by disposing it. The maps are passed by handle only, and a native error raised during
  /// construction is thrown after the wrapper has been built around the returned pointer.
  /// </summary>
  public ParamChangeFinder(SWIGTYPE_p_std__mapT_std__string_std__string_t ancestor, SWIGTYPE_p_std__mapT_std__string_std__string_t leftChild, SWIGTYPE_p_std__mapT_std__string_std__string_t rightChild) : this(CorePINVOKE.new_ParamChangeFinder(SWIGTYPE_p_std__mapT_std__string_std__string_t.getCPtr(ancestor), SWIGTYPE_p_std__mapT_std__string_std__string_t.getCPtr(leftChild), SWIGTYPE_p_std__mapT_std__string_std__string_t.getCPtr(rightChild)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__setT_std__string_t GetConflicts() {
    SWIGTYPE_p_std__setT_std__string_t ret = new SWIGTYPE_p_std__setT_std__string_t(CorePINVOKE.ParamChangeFinder_GetConflicts(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// preferLeft is forwarded unchanged; GetRightValuesToCopy takes the same flag, so both queries
  /// can be made with one preference setting.
  /// </summary>
  public SWIGTYPE_p_std__setT_std__string_t GetLeftValuesToCopy(bool preferLeft) {
    SWIGTYPE_p_std__setT_std__string_t ret = new SWIGTYPE_p_std__setT_std__string_t(CorePINVOKE.ParamChangeFinder_GetLeftValuesToCopy(swigCPtr, preferLeft), true);
    return ret;
  }

  public SWIGTYPE_p_std__setT_std__string_t GetRightValuesToCopy(bool preferLeft) {
    SWIGTYPE_p_std__setT_std__string_t ret = new SWIGTYPE_p_std__setT_std__string_t(CorePINVOKE.ParamChangeFinder_GetRightValuesToCopy(swigCPtr, preferLeft), true);
    return ret;
  }

}

}
