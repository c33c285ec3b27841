/*
 * Managed wrapper over a native operator derived from Operator. It keeps two native pointers: the
 * converted one held by the base, and its own, used for SetCopyMode, SetNbCopies, Run and XForm.
 * Disposal deletes through its own pointer, then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class XFormPathOperator : Operator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives cPtr converted to the Operator type, which may differ in value from cPtr;
  /// this class keeps the unconverted pointer for its own calls.
  /// </summary>
  public XFormPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.XFormPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(XFormPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XFormPathOperator() {
    Dispose();
  }

  public
   override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before base.Dispose runs, so it no longer marks
        // ownership when the base disposes.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_XFormPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetCopyMode(bool copyMode) {
    CorePINVOKE.XFormPathOperator_SetCopyMode(swigCPtr, copyMode);
  }

  public void SetNbCopies(int nbCopies) {
    CorePINVOKE.XFormPathOperator_SetNbCopies(swigCPtr, nbCopies);
  }

  public
   override void Run(ModificationTracker tracker) {
    CorePINVOKE.XFormPathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public
   override void Run() {
    CorePINVOKE.XFormPathOperator_Run__SWIG_1(swigCPtr);
  }

  public void XForm(ObrerenVectorPathPtr inPaths, ObrerenVectorPathPtr outPaths) {
    // Input and output path collections both go by native pointer; null for either sends a null
    // pointer.
    CorePINVOKE.XFormPathOperator_XForm(swigCPtr, ObrerenVectorPathPtr.getCPtr(inPaths), ObrerenVectorPathPtr.getCPtr(outPaths));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
