/*
 * Wraps a native cursor over the points of a list of paths. Init binds it to an
 * ObrerenVectorPathPtr, and Next and NextInCurrentPath step it, with or without an explicit
 * direction, reporting success as a bool. SetCurrentPos or ResetPos reposition it, and the Current
 * accessors read the position reached. Only Init and SetCurrentPos check for a pending native
 * exception.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathPointIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathPointIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathPointIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathPointIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathPointIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PathPointIterator() : this(CorePINVOKE.new_PathPointIterator(), true) {
  }

  /// <summary>
  /// Returns the native bool unchanged, and the parameterless overloads leave the direction to
  /// native code.
  /// </summary>
  public bool Next(bool forward) {
    bool ret = CorePINVOKE.PathPointIterator_Next__SWIG_0(swigCPtr, forward);
    return ret;
  }

  public bool Next() {
    bool ret = CorePINVOKE.PathPointIterator_Next__SWIG_1(swigCPtr);
    return ret;
  }

  public bool NextInCurrentPath(bool forward) {
    bool ret = CorePINVOKE.PathPointIterator_NextInCurrentPath__SWIG_0(swigCPtr, forward);
    return ret;
  }

  public bool NextInCurrentPath() {
    bool ret = CorePINVOKE.PathPointIterator_NextInCurrentPath__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null path or loc reaches native code as a zero handle through getCPtr, and any native error
  /// is rethrown here.
  /// </summary>
  public void SetCurrentPos(Path path, PathLocation loc) {
    CorePINVOKE.PathPointIterator_SetCurrentPos(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetPos(bool atStart) {
    CorePINVOKE.PathPointIterator_ResetPos(swigCPtr, atStart);
  }

  public bool HasReachedEnd() {
    bool ret = CorePINVOKE.PathPointIterator_HasReachedEnd(swigCPtr);
    return ret;
  }

  public Path CurrentPath() {
    IntPtr cPtr = CorePINVOKE.PathPointIterator_CurrentPath(swigCPtr);
    // Unlike the other getters, the path is wrapped as owned: the wrapper holds a shared pointer
    // of its own, so disposing it releases only that reference, not the iterated path.
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its pointer and deletes it on Dispose, unlike the point given by
  /// CurrentPathPoint.
  /// </summary>
  public PathLocation CurrentLocation() {
    PathLocation ret = new PathLocation(CorePINVOKE.PathPointIterator_CurrentLocation(swigCPtr), true);
    return ret;
  }

  public PathPoint CurrentPathPoint() {
    IntPtr cPtr = CorePINVOKE.PathPointIterator_CurrentPathPoint(swigCPtr);
    // Gives null for a zero pointer and otherwise a wrapper with ownership false, so disposing it
    // deletes nothing.
    PathPoint ret = (cPtr == IntPtr.Zero) ? null : new PathPoint(cPtr, false);
    return ret;
  }

  public void Init(ObrerenVectorPathPtr pathList) {
    CorePINVOKE.PathPointIterator_Init(swigCPtr, ObrerenVectorPathPtr.getCPtr(pathList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    CorePINVOKE.PathPointIterator_Clear(swigCPtr);
  }

}

}
