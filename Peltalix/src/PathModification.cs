/*
 * Wraps a native record of a change to one path, holding a uuid and a Type of Created, Removed or
 * Edited. It follows the same owned-or-borrowed handle and Dispose rules as PathLocation.
 * Constructors that take a uuid check for a pending native exception straight after construction
 * and rethrow it as a managed exception.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathModification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathModification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathModification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathModification() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathModification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PathModification() : this(CorePINVOKE.new_PathModification__SWIG_0(), true) {
  }

  public PathModification(uuid pathId, Type type) : this(CorePINVOKE.new_PathModification__SWIG_1(uuid.getCPtr(pathId), (int)type), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathModification(uuid pathId) : this(CorePINVOKE.new_PathModification__SWIG_2(uuid.getCPtr(pathId)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uuid GetPathId() {
    // The returned uuid wraps the native pointer with ownership false, so disposing it never
    // deletes the id held by this modification.
    uuid ret = new uuid(CorePINVOKE.PathModification_GetPathId(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hides object.GetType, so callers who want the runtime type must cast to object first. The
  /// native int is cast directly, so 0, 1 and 2 map to Created, Removed and Edited.
  /// </summary>
  public Type GetType() {
    Type ret = (Type)CorePINVOKE.PathModification_GetType(swigCPtr);
    return ret;
  }

  public enum Type {
    Created,
    Removed,
    Edited
  }

}

}
