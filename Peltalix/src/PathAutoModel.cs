/*
 * Wraps one native path-auto model object behind a managed handle, and every member forwards to a
 * matching native entry point through CorePINVOKE. The object is either created here from a
 * Workbench, which gives it ownership, or wrapped from an existing pointer with an explicit
 * ownership flag. All state lives on the native side, so the properties store nothing locally and
 * each read is a fresh native call. Ownership decides whether Dispose deletes the native object.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathAutoModel : IDisposable {
  /// <summary>
  /// Native object address. HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot run while a call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, the native object outlives this wrapper and
  /// is never deleted by it.
  /// </summary>
  public PathAutoModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper straight into native calls: null becomes a zero
  /// handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(PathAutoModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~PathAutoModel() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes a user Dispose against the finalizer. On the first call with ownership,
  /// the native object is deleted and the handle is zeroed. Any later call sees a zero handle and
  /// does nothing, so repeated Dispose is harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathAutoModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native model from the workbench's handle and takes ownership (true), so disposing
  /// this wrapper deletes it. A null wb is passed on as a zero handle.
  /// </summary>
  public PathAutoModel(Workbench wb) : this(CorePINVOKE.new_PathAutoModel(Workbench.getCPtr(wb)), true) {
  }

  /// <summary>
  /// Like the other properties here, it reads and writes the native field directly and checks no
  /// pending native exception, unlike Plug and UnPlug.
  /// </summary>
  public int PosMin {
    set {
      CorePINVOKE.PathAutoModel_PosMin_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_PosMin_get(swigCPtr);
      return ret;
    } 
  }

  public int PosMax {
    set {
      CorePINVOKE.PathAutoModel_PosMax_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_PosMax_get(swigCPtr);
      return ret;
    } 
  }

  public int PosLeft {
    set {
      CorePINVOKE.PathAutoModel_PosLeft_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_PosLeft_get(swigCPtr);
      return ret;
    } 
  }

  public int PosRight {
    set {
      CorePINVOKE.PathAutoModel_PosRight_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_PosRight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Despite the b prefix, this is an int, so the native side receives whatever integer is set, not
  /// just 0 or 1.
  /// </summary>
  public int m_bFilterRadiusEnable {
    set {
      CorePINVOKE.PathAutoModel_m_bFilterRadiusEnable_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_m_bFilterRadiusEnable_get(swigCPtr);
      return ret;
    } 
  }

  public double m_bFilterRadiusValue {
    set {
      CorePINVOKE.PathAutoModel_m_bFilterRadiusValue_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.PathAutoModel_m_bFilterRadiusValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Result comes straight from native code; how it relates to the two filter-radius properties
  /// above is not visible here.
  /// </summary>
  public double GetRadiusFilter() {
    double ret = CorePINVOKE.PathAutoModel_GetRadiusFilter(swigCPtr);
    return ret;
  }

  public int m_IncrLevel {
    set {
      CorePINVOKE.PathAutoModel_m_IncrLevel_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_m_IncrLevel_get(swigCPtr);
      return ret;
    } 
  }

  public int m_LevelStart {
    set {
      CorePINVOKE.PathAutoModel_m_LevelStart_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_m_LevelStart_get(swigCPtr);
      return ret;
    } 
  }

  public int m_materialSide {
    set {
      CorePINVOKE.PathAutoModel_m_materialSide_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_m_materialSide_get(swigCPtr);
      return ret;
    } 
  }

  public int FlipVectorDir {
    set {
      CorePINVOKE.PathAutoModel_FlipVectorDir_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathAutoModel_FlipVectorDir_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// After the native call, any exception that native code queued is rethrown here as a managed
  /// exception.
  /// </summary>
  public void Plug(C5XAppModel c5xModel) {
    CorePINVOKE.PathAutoModel_Plug(swigCPtr, C5XAppModel.getCPtr(c5xModel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnPlug(C5XAppModel c5xModel) {
    CorePINVOKE.PathAutoModel_UnPlug(swigCPtr, C5XAppModel.getCPtr(c5xModel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetNbPathsSelected() {
    int ret = CorePINVOKE.PathAutoModel_GetNbPathsSelected(swigCPtr);
    return ret;
  }

  public int GetNbSurfaces() {
    int ret = CorePINVOKE.PathAutoModel_GetNbSurfaces(swigCPtr);
    return ret;
  }

  public int GetNbPaths() {
    int ret = CorePINVOKE.PathAutoModel_GetNbPaths(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call or the other void operations below, so native
  /// errors raised in them do not surface at this point.
  /// </summary>
  public void ComputePreviewPaths() {
    CorePINVOKE.PathAutoModel_ComputePreviewPaths(swigCPtr);
  }

  public void FilterSmallArea() {
    CorePINVOKE.PathAutoModel_FilterSmallArea(swigCPtr);
  }

  public void SaveExit() {
    CorePINVOKE.PathAutoModel_SaveExit(swigCPtr);
  }

  /// <summary>
  /// Both bounds are passed unchanged; no ordering or range check is done on the managed side.
  /// </summary>
  public void SetSelectionRange(int iLeft, int iRight) {
    CorePINVOKE.PathAutoModel_SetSelectionRange(swigCPtr, iLeft, iRight);
  }

  public void SelectSubSetSurfaces() {
    CorePINVOKE.PathAutoModel_SelectSubSetSurfaces(swigCPtr);
  }

  public void SelectAll() {
    CorePINVOKE.PathAutoModel_SelectAll(swigCPtr);
  }

}

}
