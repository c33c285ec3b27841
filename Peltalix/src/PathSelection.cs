/*
 * Wraps a native path selection behind a .NET handle. Each method passes the held pointer, plus
 * the pointers of any wrapper arguments, to a CorePINVOKE entry point and returns the result.
 * Ownership is tracked in swigCMemOwn, so Dispose frees the native object only when this wrapper
 * owns it, and the finalizer goes through the same Dispose. Many calls check SWIGPendingException
 * afterwards and rethrow any error the native side queued. Paths from GetPath are owned by the
 * caller, while GetLocation and GetPathRangeList return wrappers that never free their native
 * object.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class PathSelection : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of a
  /// native call; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete call, so a
  /// repeated Dispose does not delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper deletes it on
  /// Dispose.
  /// </summary>
  public PathSelection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathSelection obj) {
    // A null wrapper maps to a zero handle, which is what the native call receives for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~PathSelection() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a user Dispose and the finalizer from running at once, and the zero-handle
    // check makes repeat calls skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathSelection(swigCPtr);
        }
        // The handle is zeroed whether or not the native object was owned, which marks the wrapper
        // as disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native selection that this wrapper owns and deletes on Dispose.
  /// </summary>
  public PathSelection() : this(CorePINVOKE.new_PathSelection(), true) {
  }

  public void Init(Path path, PathRange range, PathLocation loc) {
    CorePINVOKE.PathSelection_Init__SWIG_0(swigCPtr, Path.getCPtr(path), PathRange.getCPtr(range), PathLocation.getCPtr(loc));
    // Rethrows any exception the native call queued, so a native error surfaces at this call and
    // not at a later one.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initializes from a list of paths rather than from one path with a range and location.
  /// </summary>
  public void Init(ObrerenVectorPathPtr pathList) {
    CorePINVOKE.PathSelection_Init__SWIG_1(swigCPtr, ObrerenVectorPathPtr.getCPtr(pathList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AddOrRemoveLoc(Path path, PathLocation loc) {
    bool ret = CorePINVOKE.PathSelection_AddOrRemoveLoc(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(Path path) {
    CorePINVOKE.PathSelection_Add(swigCPtr, Path.getCPtr(path));
  }

  public void AddRange(Path path, PathRange range) {
    CorePINVOKE.PathSelection_AddRange(swigCPtr, Path.getCPtr(path), PathRange.getCPtr(range));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(Path path, PathRange range) {
    CorePINVOKE.PathSelection_RemoveRange(swigCPtr, Path.getCPtr(path), PathRange.getCPtr(range));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Merge(PathSelection sel) {
    CorePINVOKE.PathSelection_Merge(swigCPtr, PathSelection.getCPtr(sel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetPointIndex() {
    int ret = CorePINVOKE.PathSelection_GetPointIndex(swigCPtr);
    return ret;
  }

  public PathLocation GetLocation() {
    // Passing false means disposing the returned location leaves the native object in place.
    PathLocation ret = new PathLocation(CorePINVOKE.PathSelection_GetLocation(swigCPtr), false);
    return ret;
  }

  public bool IsInSelection(Path path, PathLocation loc, PathRange prange) {
    bool ret = CorePINVOKE.PathSelection_IsInSelection__SWIG_0(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc), PathRange.getCPtr(prange));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInSelection(Path path, PathLocation loc) {
    bool ret = CorePINVOKE.PathSelection_IsInSelection__SWIG_1(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsFullPathSelected(Path path) {
    bool ret = CorePINVOKE.PathSelection_IsFullPathSelected(swigCPtr, Path.getCPtr(path));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    CorePINVOKE.PathSelection_Clear(swigCPtr);
  }

  public bool IsValid() {
    bool ret = CorePINVOKE.PathSelection_IsValid(swigCPtr);
    return ret;
  }

  public bool IsSame(PathSelection sel) {
    bool ret = CorePINVOKE.PathSelection_IsSame(swigCPtr, PathSelection.getCPtr(sel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DebugCheckNoError() {
    CorePINVOKE.PathSelection_DebugCheckNoError(swigCPtr);
  }

  public bool HasNonEmptyRange() {
    bool ret = CorePINVOKE.PathSelection_HasNonEmptyRange(swigCPtr);
    return ret;
  }

  public int GetPathCount() {
    int ret = CorePINVOKE.PathSelection_GetPathCount(swigCPtr);
    return ret;
  }

  public Path GetPath() {
    IntPtr cPtr = CorePINVOKE.PathSelection_GetPath__SWIG_0(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper owns the native path and deletes
    // it on Dispose.
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    return ret;
  }

  public Path GetPath(int index) {
    IntPtr cPtr = CorePINVOKE.PathSelection_GetPath__SWIG_1(swigCPtr, index);
    // Same null and ownership handling as the parameterless overload.
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    return ret;
  }

  public SWIGTYPE_p_ObrerenVectorT_c5x__PathRange_t GetPathRangeList(int index) {
    // The returned wrapper does not own the native range list.
    SWIGTYPE_p_ObrerenVectorT_c5x__PathRange_t ret = new SWIGTYPE_p_ObrerenVectorT_c5x__PathRange_t(CorePINVOKE.PathSelection_GetPathRangeList(swigCPtr, index), false);
    return ret;
  }

  public void GetPathList(ObrerenVectorPathPtr paths) {
    // Fills the caller-supplied list instead of returning a new one.
    CorePINVOKE.PathSelection_GetPathList(swigCPtr, ObrerenVectorPathPtr.getCPtr(paths));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool DistinguishLoc(Path path, PathLocation loc) {
    bool ret = CorePINVOKE.PathSelection_DistinguishLoc(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetLocationUnique(Path path, PathLocation loc) {
    bool ret = CorePINVOKE.PathSelection_SetLocationUnique(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
