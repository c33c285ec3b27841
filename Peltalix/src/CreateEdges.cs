/*
 * Gives managed code a handle to a native create-edges tool: settings are read and written through
 * paired Get and Set calls, Create acts on them, and Undo and Redo move through stacks whose
 * depths GetNbUndos and GetNbRedos report. Each call forwards the stored handle to CorePINVOKE and
 * then rethrows any exception the native side left pending. One object holds two handles, its own
 * and the upcast one in ModelBase, and Dispose releases its own before the base's.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Create-edges tool: its settings, the edges it creates and their undo/redo stacks live in native state.
/// </summary>
public class CreateEdges : ModelBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CreateEdges_SWIGUpcast, while this class keeps the
  /// original pointer for its own entry points; both levels use the one inherited swigCMemOwn flag.
  /// </summary>
  public CreateEdges(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.CreateEdges_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CreateEdges obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CreateEdges() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete means base.Dispose, which runs afterwards and reads the
  /// same flag, only drops its own handle instead of deleting the object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A zero handle means Dispose already ran, so later calls, including the finalizer's, skip
      // the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_CreateEdges(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Hides ModelBase.New; the wrapper is built with cMemoryOwn false, so disposing it never deletes
  /// the native tool, a null native pointer gives null, and no pending-exception check follows the
  /// call.
  /// </summary>
  public new static CreateEdges New() {
    IntPtr cPtr = CorePINVOKE.CreateEdges_New();
    return (cPtr == IntPtr.Zero) ? null : new CreateEdges(cPtr, false);
  }

  public virtual int GetAllEdges() {
    int ret = CorePINVOKE.CreateEdges_GetAllEdges(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAllEdges(int allEdges) {
    CorePINVOKE.CreateEdges_SetAllEdges(swigCPtr, allEdges);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetSplLinArc() {
    int ret = CorePINVOKE.CreateEdges_GetSplLinArc(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSplLinArc(int splLinArc) {
    CorePINVOKE.CreateEdges_SetSplLinArc(swigCPtr, splLinArc);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetTChord() {
    double ret = CorePINVOKE.CreateEdges_GetTChord(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTChord(double tChord) {
    CorePINVOKE.CreateEdges_SetTChord(swigCPtr, tChord);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetTolConf() {
    double ret = CorePINVOKE.CreateEdges_GetTolConf(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTolConf(double tolConf) {
    CorePINVOKE.CreateEdges_SetTolConf(swigCPtr, tolConf);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Create, Undo and Redo change only native state; the wrapper caches nothing, so the stack
  /// depths must be read again through GetNbUndos and GetNbRedos after each call.
  /// </summary>
  public virtual void Create() {
    CorePINVOKE.CreateEdges_Create(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Undo() {
    CorePINVOKE.CreateEdges_Undo(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Redo() {
    CorePINVOKE.CreateEdges_Redo(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DefaultConfig() {
    CorePINVOKE.CreateEdges_DefaultConfig(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetNbUndos() {
    int ret = CorePINVOKE.CreateEdges_GetNbUndos(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetNbRedos() {
    int ret = CorePINVOKE.CreateEdges_GetNbRedos(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
