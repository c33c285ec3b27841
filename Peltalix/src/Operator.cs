/*
 * Wraps a native operator: callers set an input selection, call Run with or without a modification
 * tracker, and read the input and output selections back. Methods are virtual so derived wrappers
 * can override them.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class Operator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Operator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Operator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Operator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_Operator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void SetInput(PathSelection sel) {
    CorePINVOKE.Operator_SetInput(swigCPtr, PathSelection.getCPtr(sel));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null tracker is passed as a zero pointer through getCPtr; the no-argument overload calls a
  /// separate native entry point.
  /// </summary>
  public virtual void Run(ModificationTracker tracker) {
    CorePINVOKE.Operator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public virtual void Run() {
    CorePINVOKE.Operator_Run__SWIG_1(swigCPtr);
  }

  public virtual string GetName() {
    string ret = CorePINVOKE.Operator_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned selection does not own its native object, so disposing it frees nothing; each
  /// call builds a new wrapper around the returned pointer.
  /// </summary>
  public PathSelection GetInputSel() {
    PathSelection ret = new PathSelection(CorePINVOKE.Operator_GetInputSel(swigCPtr), false);
    return ret;
  }

  public PathSelection GetOutputSel() {
    PathSelection ret = new PathSelection(CorePINVOKE.Operator_GetOutputSel(swigCPtr), false);
    return ret;
  }

}

}
