/*
 * Managed wrapper over a native workbench object reached through CorePINVOKE: each method passes
 * the stored native pointer and the native pointers of its arguments, then rethrows any exception
 * the native call left pending. Outside code gets instances from New, which wraps the native
 * result with ownership, so Dispose or the finalizer deletes it. Returned objects are wrappers
 * that either own their native object (GetCurrentPath, GetPathDB, GetTool and others) or only
 * refer to it (GetSelection, GetUndoStack, ToolMatrix and others), and this decides whether
 * disposing them frees native memory. The nested Change type carries a change kind across the
 * boundary as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class Workbench : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// native call that uses it returns. It is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete,
  /// so a repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal, so code outside the assembly goes through New; with cMemoryOwn false the wrapper is
  /// a view that never deletes the native object.
  /// </summary>
  internal Workbench(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so native calls receive a null pointer and no
  /// NullReferenceException is raised here.
  /// </summary>
  internal static HandleRef getCPtr(Workbench obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit Dispose, so owned native memory
  /// is still released.
  /// </summary>
  ~Workbench() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so the finalizer and explicit calls cannot interleave. After the first
  /// call the handle is zero, so later calls skip the delete and only suppress finalization.
  /// Methods called after Dispose pass a zero pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          CorePINVOKE.delete_Workbench(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the native factory yields a null pointer; otherwise the result owns its
  /// native object. The pending-exception check comes after wrapping, so if it throws, the wrapper
  /// already created is left for the finalizer to delete.
  /// </summary>
  public static Workbench New(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t cfg) {
    IntPtr cPtr = CorePINVOKE.Workbench_New(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t.getCPtr(cfg));
    Workbench ret = (cPtr == IntPtr.Zero) ? null : new Workbench(cPtr, true);
    // Native errors are recorded rather than thrown across the boundary; each Workbench method
    // checks for one right after its call and rethrows it here.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t conf5 { set {
      // The value's native pointer is passed on, so assigning null sends a null pointer.
      CorePINVOKE.Workbench_conf5_set(swigCPtr, SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CorePINVOKE.Workbench_conf5_get(swigCPtr);
      // The getter's result does not own its target: disposing it never deletes the native value.
      // It is null when the native pointer is zero.
      SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t(cPtr, false);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public virtual void RunOperator(SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t op) {
    CorePINVOKE.Workbench_RunOperator(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t.getCPtr(op));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RunOperatorOnSelection(SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t op) {
    CorePINVOKE.Workbench_RunOperatorOnSelection(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t.getCPtr(op));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddNewPath() {
    CorePINVOKE.Workbench_AddNewPath(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Undo() {
    CorePINVOKE.Workbench_Undo(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Redo() {
    CorePINVOKE.Workbench_Redo(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_obreren__UndoStack GetUndoStack() {
    // Wrapped without a null check and without ownership, so the result is never null even for a
    // zero pointer, and disposing it frees nothing.
    SWIGTYPE_p_obreren__UndoStack ret = new SWIGTYPE_p_obreren__UndoStack(CorePINVOKE.Workbench_GetUndoStack(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPath_WidthColorLevel(Path path, int mask, bool useConf5) {
    CorePINVOKE.Workbench_SetPath_WidthColorLevel(swigCPtr, Path.getCPtr(path), mask, useConf5);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ChangeWidthColorLevel(int mask, bool useConf5, bool bAllPaths) {
    CorePINVOKE.Workbench_ChangeWidthColorLevel(swigCPtr, mask, useConf5, bAllPaths);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The five SetCurrentPath overloads call five separate native functions. They differ in whether
  /// a Path or a uuid names the path and whether a PathLocation is given, or no argument at all.
  /// </summary>
  public virtual void SetCurrentPath(Path path, PathLocation loc) {
    CorePINVOKE.Workbench_SetCurrentPath__SWIG_0(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCurrentPath(Path path) {
    CorePINVOKE.Workbench_SetCurrentPath__SWIG_1(swigCPtr, Path.getCPtr(path));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCurrentPath(uuid id, PathLocation loc) {
    CorePINVOKE.Workbench_SetCurrentPath__SWIG_2(swigCPtr, uuid.getCPtr(id), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCurrentPath(uuid id) {
    CorePINVOKE.Workbench_SetCurrentPath__SWIG_3(swigCPtr, uuid.getCPtr(id));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCurrentPath() {
    CorePINVOKE.Workbench_SetCurrentPath__SWIG_4(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Path GetCurrentPath() {
    IntPtr cPtr = CorePINVOKE.Workbench_GetCurrentPath(swigCPtr);
    // Owning: disposing the returned Path deletes its native object. Null is returned when the
    // native pointer is zero.
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PathLocation GetCurrentLocation() {
    // Non-owning and not null-checked, like the selection and undo-stack getters.
    PathLocation ret = new PathLocation(CorePINVOKE.Workbench_GetCurrentLocation(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCurrentToolParam(uuid id) {
    CorePINVOKE.Workbench_SetCurrentToolParam__SWIG_0(swigCPtr, uuid.getCPtr(id));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCurrentToolParam() {
    CorePINVOKE.Workbench_SetCurrentToolParam__SWIG_1(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t GetCurrentToolParam() {
    // Owning but created without a null check, so the wrapper is never null.
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.Workbench_GetCurrentToolParam(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void OnToolParamEdited(uuid id) {
    CorePINVOKE.Workbench_OnToolParamEdited(swigCPtr, uuid.getCPtr(id));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual PathSelection GetSelection() {
    // Non-owning view; SetSelection passes a selection back by its native pointer.
    PathSelection ret = new PathSelection(CorePINVOKE.Workbench_GetSelection(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSelection(PathSelection pathSel) {
    CorePINVOKE.Workbench_SetSelection(swigCPtr, PathSelection.getCPtr(pathSel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual PathDatabase GetPathDB() {
    IntPtr cPtr = CorePINVOKE.Workbench_GetPathDB(swigCPtr);
    // Owning and null-checked in the same way as GetCurrentPath.
    PathDatabase ret = (cPtr == IntPtr.Zero) ? null : new PathDatabase(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void UpdatePathsVisibility(int option) {
    // The parameterless overload calls its own native entry point; no default option value is
    // filled in on this side.
    CorePINVOKE.Workbench_UpdatePathsVisibility__SWIG_0(swigCPtr, option);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UpdatePathsVisibility() {
    CorePINVOKE.Workbench_UpdatePathsVisibility__SWIG_1(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CheckAllPaths(bool check) {
    CorePINVOKE.Workbench_CheckAllPaths(swigCPtr, check);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InvertAllChecksPaths() {
    CorePINVOKE.Workbench_InvertAllChecksPaths(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_Ccollision GetPartCollisionData() {
    // Collision and projection data come back as the same non-owning wrapper type, neither
    // null-checked.
    SWIGTYPE_p_Ccollision ret = new SWIGTYPE_p_Ccollision(CorePINVOKE.Workbench_GetPartCollisionData(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_Ccollision GetPartProjectionData() {
    SWIGTYPE_p_Ccollision ret = new SWIGTYPE_p_Ccollision(CorePINVOKE.Workbench_GetPartProjectionData(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t GetPathProjectionTool() {
    // Owning and not null-checked, so the result is never null.
    SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathProjectionTool_t(CorePINVOKE.Workbench_GetPathProjectionTool(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_enstrims GetPartTopology() {
    // Non-owning; disposing the topology wrapper leaves the native object alone.
    SWIGTYPE_p_enstrims ret = new SWIGTYPE_p_enstrims(CorePINVOKE.Workbench_GetPartTopology(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGeomData(SWIGTYPE_p_std__shared_ptrT_enstrims_t ens, SWIGTYPE_p_std__shared_ptrT_Ccollision_t colli) {
    // Both arguments cross as native pointers, so null for either sends a null pointer.
    CorePINVOKE.Workbench_SetGeomData(swigCPtr, SWIGTYPE_p_std__shared_ptrT_enstrims_t.getCPtr(ens), SWIGTYPE_p_std__shared_ptrT_Ccollision_t.getCPtr(colli));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetToolMatrix(PathPoint pth) {
    CorePINVOKE.Workbench_SetToolMatrix(swigCPtr, PathPoint.getCPtr(pth));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RefreshCollisionTool() {
    CorePINVOKE.Workbench_RefreshCollisionTool(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool HasCollisionBeenDetected() {
    bool ret = CorePINVOKE.Workbench_HasCollisionBeenDetected(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void MoveTool(PathPoint pth) {
    // The overload taking a PathPoint and the one taking none call different native functions.
    CorePINVOKE.Workbench_MoveTool__SWIG_0(swigCPtr, PathPoint.getCPtr(pth));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveTool() {
    CorePINVOKE.Workbench_MoveTool__SWIG_1(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsToolVisible() {
    bool ret = CorePINVOKE.Workbench_IsToolVisible(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual McXMatrix ToolMatrix() {
    // Non-owning matrix wrapper; disposing it frees nothing native.
    McXMatrix ret = new McXMatrix(CorePINVOKE.Workbench_ToolMatrix(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_obreren__ToolAssemblyItemPtr GetTool() {
    IntPtr cPtr = CorePINVOKE.Workbench_GetTool(swigCPtr);
    // Owning and null-checked: null when the native side returns a zero pointer.
    SWIGTYPE_p_obreren__ToolAssemblyItemPtr ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_obreren__ToolAssemblyItemPtr(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DrawToolAssembly(int toolColor, int toolFluteColor, int holderColor, int alpha) {
    // Colour and alpha values pass through unchanged as plain ints.
    CorePINVOKE.Workbench_DrawToolAssembly(swigCPtr, toolColor, toolFluteColor, holderColor, alpha);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawFullTool() {
    CorePINVOKE.Workbench_DrawFullTool(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DrawSimulate() {
    CorePINVOKE.Workbench_DrawSimulate(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DispatchModifications(PathModificationList modifList) {
    CorePINVOKE.Workbench_DispatchModifications(swigCPtr, PathModificationList.getCPtr(modifList));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CreateUndoAndDispatchModifications(ModificationTracker tracker, string undoName) {
    // The tracker goes by native pointer, and undoName is marshalled as a string argument.
    CorePINVOKE.Workbench_CreateUndoAndDispatchModifications(swigCPtr, ModificationTracker.getCPtr(tracker), undoName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetCollisionChordPart() {
    double ret = CorePINVOKE.Workbench_GetCollisionChordPart(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ResetPathCurentlocation() {
    CorePINVOKE.Workbench_ResetPathCurentlocation(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper for a native change record; it owns the native object when built from an EChange.
  /// </summary>
  public class Change : IDisposable {
    private HandleRef swigCPtr;
  /// <summary>
  /// Protected ownership flag; Dispose clears it before deleting so deletion happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public Change(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Change obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Change() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            CorePINVOKE.delete_Workbench_Change(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a native Change from the enum's int value, and this wrapper owns it.
    /// </summary>
    public Change(EChange _id) : this(CorePINVOKE.new_Workbench_Change((int)_id), true) {
    }

    /// <summary>
    /// Both directions cast between EChange and int. Unlike the Workbench methods, neither accessor
    /// checks for a pending native exception.
    /// </summary>
    public EChange id {
      set {
        CorePINVOKE.Workbench_Change_id_set(swigCPtr, (int)value);
      } 
      get {
        return (EChange)CorePINVOKE.Workbench_Change_id_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Values are numbered by position: SelectionChanged is 0 and UndoDisplay is 6. These ints are
    /// what the constructor and id cross the boundary with, so reordering members changes the
    /// numbers sent.
    /// </summary>
    public enum EChange {
      SelectionChanged,
      CurrentPathChanged,
      CurrentToolParamChanged,
      ToolChanged,
      ToolTypeChanged,
      Undo,
      UndoDisplay
    }

  }
}

}
