/*
 * Exposes a native junction-surface model as a ModelBase. It gives C# control over integer mode
 * flags, corner creation and deletion, preview updates, undo and redo, UI events and the current
 * mode. Every getter and setter forwards to CorePINVOKE with the held pointer, so the state lives
 * only in the native object. Instances come from New, which returns a non-owning wrapper or null,
 * or from the pointer constructor. OnUiEvent is the only method here that rethrows a recorded
 * native exception.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class JuncSurf : ModelBase {
  private HandleRef swigCPtr;

  public JuncSurf(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.JuncSurf_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(JuncSurf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JuncSurf() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_JuncSurf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer. Otherwise the wrapper is created with
  /// cMemoryOwn false, so JuncSurf's Dispose never calls delete_JuncSurf for it.
  /// </summary>
  public static JuncSurf New() {
    IntPtr cPtr = CorePINVOKE.JuncSurf_New();
    JuncSurf ret = (cPtr == IntPtr.Zero) ? null : new JuncSurf(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned tool wrapper is marked as owning, so it is disposed on its own, apart from this
  /// surface.
  /// </summary>
  public virtual SWIGTYPE_p_obreren__UserToolPtr GetUserTool() {
    SWIGTYPE_p_obreren__UserToolPtr ret = new SWIGTYPE_p_obreren__UserToolPtr(CorePINVOKE.JuncSurf_GetUserTool(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// No member of this class uses CmdType. Its values run from CreateJuncsurfCmd at 0 to
  /// ToggleCornerCmd at 2.
  /// </summary>
  public enum CmdType {
    CreateJuncsurfCmd,
    CreateLinkedEdgesJuncsurfCmd,
    ToggleCornerCmd
  }

  /// <summary>
  /// This getter and the flag getters and setters below pass plain ints. The wrapper does not check
  /// their range, so any value reaches native code as given.
  /// </summary>
  public virtual int GetExtMode() {
    int ret = CorePINVOKE.JuncSurf_GetExtMode(swigCPtr);
    return ret;
  }

  public virtual void SetExtMode(int flag) {
    CorePINVOKE.JuncSurf_SetExtMode(swigCPtr, flag);
  }

  public virtual int GetEdgeMode() {
    int ret = CorePINVOKE.JuncSurf_GetEdgeMode(swigCPtr);
    return ret;
  }

  public virtual void SetEdgeMode(int flag) {
    CorePINVOKE.JuncSurf_SetEdgeMode(swigCPtr, flag);
  }

  public virtual int GetShowInteriorEdges() {
    int ret = CorePINVOKE.JuncSurf_GetShowInteriorEdges(swigCPtr);
    return ret;
  }

  public virtual void SetShowInteriorEdges(int flag) {
    CorePINVOKE.JuncSurf_SetShowInteriorEdges(swigCPtr, flag);
  }

  public virtual int GetDynamicEdgeUpdate() {
    int ret = CorePINVOKE.JuncSurf_GetDynamicEdgeUpdate(swigCPtr);
    return ret;
  }

  public virtual void SetDynamicEdgeUpdate(int flag) {
    CorePINVOKE.JuncSurf_SetDynamicEdgeUpdate(swigCPtr, flag);
  }

  public virtual int GetPreview() {
    int ret = CorePINVOKE.JuncSurf_GetPreview(swigCPtr);
    return ret;
  }

  public virtual void SetPreview(int flag) {
    CorePINVOKE.JuncSurf_SetPreview(swigCPtr, flag);
  }

  public virtual int GetTangMode() {
    int ret = CorePINVOKE.JuncSurf_GetTangMode(swigCPtr);
    return ret;
  }

  public virtual void SetTangMode(int flag) {
    CorePINVOKE.JuncSurf_SetTangMode(swigCPtr, flag);
  }

  public virtual int GetBrkCurvCorn() {
    int ret = CorePINVOKE.JuncSurf_GetBrkCurvCorn(swigCPtr);
    return ret;
  }

  public virtual void SetBrkCurvCorn(int flag) {
    CorePINVOKE.JuncSurf_SetBrkCurvCorn(swigCPtr, flag);
  }

  public virtual void CreateCorners() {
    CorePINVOKE.JuncSurf_CreateCorners(swigCPtr);
  }

  public virtual void DeleteCorners() {
    CorePINVOKE.JuncSurf_DeleteCorners(swigCPtr);
  }

  /// <summary>
  /// The event name string is marshalled to native code. An exception recorded there is rethrown
  /// after the call.
  /// </summary>
  public virtual void OnUiEvent(string eventName) {
    CorePINVOKE.JuncSurf_OnUiEvent(swigCPtr, eventName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Implicit values: ManualMode is 0, AutoMode is 1 and CornerMode is 2. GetCurrentModeType and
  /// SetCurrentModeType convert through these integers.
  /// </summary>
  public enum ModeType {
    ManualMode,
    AutoMode,
    CornerMode
  }

  public virtual void UpdatePreview() {
    CorePINVOKE.JuncSurf_UpdatePreview(swigCPtr);
  }

  public virtual void Undo() {
    CorePINVOKE.JuncSurf_Undo(swigCPtr);
  }

  public virtual void Redo() {
    CorePINVOKE.JuncSurf_Redo(swigCPtr);
  }

  /// <summary>
  /// GetNbUndos and GetNbRedos report the native counts, which a caller can check before calling
  /// Undo or Redo.
  /// </summary>
  public virtual int GetNbUndos() {
    int ret = CorePINVOKE.JuncSurf_GetNbUndos(swigCPtr);
    return ret;
  }

  public virtual int GetNbRedos() {
    int ret = CorePINVOKE.JuncSurf_GetNbRedos(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Casts the native integer straight to ModeType. For example, 2 becomes CornerMode, while a
  /// value outside 0 to 2 yields an unnamed enum value and no error.
  /// </summary>
  public virtual JuncSurf.ModeType GetCurrentModeType() {
    JuncSurf.ModeType ret = (JuncSurf.ModeType)CorePINVOKE.JuncSurf_GetCurrentModeType(swigCPtr);
    return ret;
  }

  public virtual void SetCurrentModeType(JuncSurf.ModeType modeType) {
    CorePINVOKE.JuncSurf_SetCurrentModeType(swigCPtr, (int)modeType);
  }

}

}
