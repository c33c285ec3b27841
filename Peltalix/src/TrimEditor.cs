/*
 * Wraps a native trim editor object so managed code can drive it through CorePINVOKE calls, each
 * of which passes the stored native handle. The display and debug flags are read and written
 * through Get/Set pairs, and commands such as Undo, Redo, DoCorners and ApplyChanges act on the
 * native side. Command and mode values cross the boundary as plain integers and are cast to the
 * nested enums. Native memory is freed only in Dispose, and only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class TrimEditor : ModelBase {
  /// <summary>
  /// Handle to the native TrimEditor object, kept apart from the pointer handed to the base class
  /// by the upcast call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by TrimEditor_SWIGUpcast, while this class keeps
  /// the unconverted one for its own calls.
  /// </summary>
  public TrimEditor(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.TrimEditor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a managed
  /// exception.
  /// </summary>
  public static HandleRef getCPtr(TrimEditor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrimEditor() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before delete_TrimEditor runs, and the handle is zeroed
  /// afterwards, so a second call from the finalizer frees nothing twice; base.Dispose then
  /// releases the base side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_TrimEditor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper is created with ownership false, so Dispose never calls delete_TrimEditor for an
  /// object obtained here; a zero native result gives null.
  /// </summary>
  public new static TrimEditor New() {
    IntPtr cPtr = CorePINVOKE.TrimEditor_New();
    return (cPtr == IntPtr.Zero) ? null : new TrimEditor(cPtr, false);
  }

  public virtual SWIGTYPE_p_obreren__UserToolPtr GetUserTool() {
    // The returned wrapper is marked as owning its native pointer, so disposing it frees that
    // copy.
    return new SWIGTYPE_p_obreren__UserToolPtr(CorePINVOKE.TrimEditor_GetUserTool(swigCPtr), true);
  }

  public virtual bool GetDrawBaseSurf() {
    return CorePINVOKE.TrimEditor_GetDrawBaseSurf(swigCPtr);
  }

  public virtual void SetDrawBaseSurf(bool drawBaseSurf) {
    CorePINVOKE.TrimEditor_SetDrawBaseSurf(swigCPtr, drawBaseSurf);
  }

  public virtual bool GetDisplayPoints() {
    return CorePINVOKE.TrimEditor_GetDisplayPoints(swigCPtr);
  }

  public virtual void SetDisplayPoints(bool displayPoints) {
    CorePINVOKE.TrimEditor_SetDisplayPoints(swigCPtr, displayPoints);
  }

  public virtual int GetNbUndos() {
    return CorePINVOKE.TrimEditor_GetNbUndos(swigCPtr);
  }

  public virtual int GetNbRedos() {
    return CorePINVOKE.TrimEditor_GetNbRedos(swigCPtr);
  }

  public virtual void SetAdaptedTessMode(bool adaptedTessMode) {
    CorePINVOKE.TrimEditor_SetAdaptedTessMode(swigCPtr, adaptedTessMode);
  }

  public virtual bool GetAdaptedTessMode() {
    return CorePINVOKE.TrimEditor_GetAdaptedTessMode(swigCPtr);
  }

  public virtual void SetDoTrimCorners(bool doTrimCorners) {
    CorePINVOKE.TrimEditor_SetDoTrimCorners(swigCPtr, doTrimCorners);
  }

  public virtual bool GetDoTrimCorners() {
    return CorePINVOKE.TrimEditor_GetDoTrimCorners(swigCPtr);
  }

  public virtual void SetDebugMsgHits(bool debugMsgHits) {
    CorePINVOKE.TrimEditor_SetDebugMsgHits(swigCPtr, debugMsgHits);
  }

  public virtual bool GetDebugMsgHits() {
    return CorePINVOKE.TrimEditor_GetDebugMsgHits(swigCPtr);
  }

  public virtual void SetDebugNumbers(bool debugNumbers) {
    CorePINVOKE.TrimEditor_SetDebugNumbers(swigCPtr, debugNumbers);
  }

  public virtual bool GetDebugNumbers() {
    return CorePINVOKE.TrimEditor_GetDebugNumbers(swigCPtr);
  }

  public virtual bool GetUseKeyboardCommands() {
    return CorePINVOKE.TrimEditor_GetUseKeyboardCommands(swigCPtr);
  }

  public virtual void SetUseKeyboardCommands(bool useKeyboardCommands) {
    CorePINVOKE.TrimEditor_SetUseKeyboardCommands(swigCPtr, useKeyboardCommands);
  }

  public virtual void SetShowOnly(bool showOnly) {
    CorePINVOKE.TrimEditor_SetShowOnly(swigCPtr, showOnly);
  }

  public virtual bool GetShowOnly() {
    return CorePINVOKE.TrimEditor_GetShowOnly(swigCPtr);
  }

  public virtual void OnUiEvent(string eventName) {
    // A native failure is recorded as a pending exception during the call and rethrown here on the
    // managed side.
    CorePINVOKE.TrimEditor_OnUiEvent(swigCPtr, eventName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DoCorners() {
    CorePINVOKE.TrimEditor_DoCorners(swigCPtr);
  }

  public virtual void DeleteCorners() {
    CorePINVOKE.TrimEditor_DeleteCorners(swigCPtr);
  }

  public virtual void RepaintGraphics() {
    CorePINVOKE.TrimEditor_RepaintGraphics(swigCPtr);
  }

  public virtual void Undo() {
    CorePINVOKE.TrimEditor_Undo(swigCPtr);
  }

  public virtual void Redo() {
    CorePINVOKE.TrimEditor_Redo(swigCPtr);
  }

  public virtual TrimEditor.CmdType GetCurrentCmdType() {
    // The native integer is cast straight to the enum, so a value outside 0 to 9 gives an unnamed
    // CmdType value.
    return (TrimEditor.CmdType)CorePINVOKE.TrimEditor_GetCurrentCmdType(swigCPtr);
  }

  public virtual void SetCurrentCmdType(TrimEditor.CmdType currentCmdType) {
    CorePINVOKE.TrimEditor_SetCurrentCmdType(swigCPtr, (int)currentCmdType);
  }

  public virtual TrimEditor.CurrentMode GetCurrentMode() {
    return (TrimEditor.CurrentMode)CorePINVOKE.TrimEditor_GetCurrentMode(swigCPtr);
  }

  public virtual void ExitEditMode() {
    CorePINVOKE.TrimEditor_ExitEditMode(swigCPtr);
  }

  public virtual void ApplyChanges() {
    CorePINVOKE.TrimEditor_ApplyChanges(swigCPtr);
  }

  /// <summary>
  /// Members take implicit positions that must match the native integers, for example MovePointCmd
  /// is 0 and SmartEdit is 9; reordering them changes which command native code sees.
  /// </summary>
  public enum CmdType {
    MovePointCmd,
    InsertPointCmd,
    RemovePointCmd,
    MergeSplitLoopsCmd,
    RemoveLoopCmd,
    ToggleCornerCmd,
    SetArcStraightCmd,
    MoveMultiPointCmd,
    CutLoopCmd,
    SmartEdit
  }

  /// <summary>
  /// SelectionMode is 0 and EditionMode is 1 on the native side.
  /// </summary>
  public enum CurrentMode {
    SelectionMode,
    EditionMode
  }
}

}
