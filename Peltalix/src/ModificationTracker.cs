/*
 * Wraps one native tracker object whose handle every method passes to the native side, so the
 * paths, path groups and selections recorded by the Save and Add calls all accumulate on that
 * single object until Clear is called. Results come back in two ways: CreateUndoObject returns an
 * owning handle, and BuildModificationList fills a list the caller supplies. Disposal frees the
 * native tracker only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class ModificationTracker : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built over borrowed pointers pass false
  /// and never free it.
  /// </summary>
  protected bool swigCMemOwn;

  public ModificationTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so optional arguments can be passed as null across the
  /// boundary.
  /// </summary>
  public static HandleRef getCPtr(ModificationTracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModificationTracker() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: the first call resets the handle to zero, so later calls and the
  /// finalizer skip deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ModificationTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ModificationTracker() : this(CorePINVOKE.new_ModificationTracker(), true) {
  }

  public void SavePath(Path path) {
    CorePINVOKE.ModificationTracker_SavePath(swigCPtr, Path.getCPtr(path));
  }

  public void SavePaths(ObrerenVectorPathPtr pathList) {
    CorePINVOKE.ModificationTracker_SavePaths(swigCPtr, ObrerenVectorPathPtr.getCPtr(pathList));
    // A native error recorded during the call is rethrown here as a managed exception.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeDiffFromSavedPaths(ObrerenVectorPathPtr pathList) {
    CorePINVOKE.ModificationTracker_MakeDiffFromSavedPaths(swigCPtr, ObrerenVectorPathPtr.getCPtr(pathList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SavePathGroups(SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groupList) {
    CorePINVOKE.ModificationTracker_SavePathGroups(swigCPtr, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groupList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEditedPath(Path path) {
    CorePINVOKE.ModificationTracker_AddEditedPath(swigCPtr, Path.getCPtr(path));
  }

  public void AddRemovedPath(Path path) {
    CorePINVOKE.ModificationTracker_AddRemovedPath(swigCPtr, Path.getCPtr(path));
  }

  public void AddNewPath(Path path) {
    CorePINVOKE.ModificationTracker_AddNewPath(swigCPtr, Path.getCPtr(path));
  }

  public SWIGTYPE_p_obreren__UndoObjectPtr CreateUndoObject(Workbench wb) {
    // The returned wrapper owns its native undo object, so disposing it, or letting it be
    // finalized, frees that object.
    SWIGTYPE_p_obreren__UndoObjectPtr ret = new SWIGTYPE_p_obreren__UndoObjectPtr(CorePINVOKE.ModificationTracker_CreateUndoObject(swigCPtr, Workbench.getCPtr(wb)), true);
    return ret;
  }

  public void BuildModificationList(PathModificationList modList) {
    CorePINVOKE.ModificationTracker_BuildModificationList(swigCPtr, PathModificationList.getCPtr(modList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = CorePINVOKE.ModificationTracker_IsEmpty(swigCPtr);
    return ret;
  }

  public void Clear() {
    CorePINVOKE.ModificationTracker_Clear(swigCPtr);
  }

  public void SaveSelection(PathSelection selection) {
    CorePINVOKE.ModificationTracker_SaveSelection(swigCPtr, PathSelection.getCPtr(selection));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GroupsChanged() {
    bool ret = CorePINVOKE.ModificationTracker_GroupsChanged(swigCPtr);
    return ret;
  }

}

}
