/*
 * Wraps a native range between two PathLocation values, each end with its own include flag.
 * Constructors take both flags, one flag for both ends, no flag, a single location, or nothing at
 * all, and those with arguments rethrow any pending native exception. Start and End return
 * wrappers with ownership false, so disposing them deletes nothing.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null start or end is passed as a zero handle through getCPtr.
  /// </summary>
  public PathRange(PathLocation start, bool includeStart, PathLocation end, bool includeEnd) : this(CorePINVOKE.new_PathRange__SWIG_0(PathLocation.getCPtr(start), includeStart, PathLocation.getCPtr(end), includeEnd), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathRange(PathLocation start, PathLocation end, bool includeEndPoints) : this(CorePINVOKE.new_PathRange__SWIG_1(PathLocation.getCPtr(start), PathLocation.getCPtr(end), includeEndPoints), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathRange(PathLocation start, PathLocation end) : this(CorePINVOKE.new_PathRange__SWIG_2(PathLocation.getCPtr(start), PathLocation.getCPtr(end)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathRange(PathLocation loc) : this(CorePINVOKE.new_PathRange__SWIG_3(PathLocation.getCPtr(loc)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathRange() : this(CorePINVOKE.new_PathRange__SWIG_4(), true) {
  }

  public bool StartIncluded() {
    bool ret = CorePINVOKE.PathRange_StartIncluded(swigCPtr);
    return ret;
  }

  public bool EndIncluded() {
    bool ret = CorePINVOKE.PathRange_EndIncluded(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, unlike the locations created by the constructors of PathLocation
  /// itself.
  /// </summary>
  public PathLocation Start() {
    PathLocation ret = new PathLocation(CorePINVOKE.PathRange_Start(swigCPtr), false);
    return ret;
  }

  public PathLocation End() {
    PathLocation ret = new PathLocation(CorePINVOKE.PathRange_End(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The path is passed by handle, and no pending-exception check follows the call.
  /// </summary>
  public bool IsFullPath(Path path) {
    bool ret = CorePINVOKE.PathRange_IsFullPath(swigCPtr, Path.getCPtr(path));
    return ret;
  }

  public bool IsSinglePoint() {
    bool ret = CorePINVOKE.PathRange_IsSinglePoint(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, and its only managed-side effect is rethrowing a pending native exception.
  /// </summary>
  public void Resolve(PathRange normFullPathRange) {
    CorePINVOKE.PathRange_Resolve(swigCPtr, PathRange.getCPtr(normFullPathRange));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
