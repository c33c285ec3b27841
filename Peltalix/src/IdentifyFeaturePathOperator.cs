/*
 * Exposes a native operator, created from a path database and an optional path selection, as an
 * Operator that runs with or without a modification tracker. Its own pointer sits beside the
 * upcast pointer stored in the base. Disposal deletes the native object once through this class
 * before the base clears its handle.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class IdentifyFeaturePathOperator : Operator {
  private HandleRef swigCPtr;

  public IdentifyFeaturePathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.IdentifyFeaturePathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IdentifyFeaturePathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IdentifyFeaturePathOperator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_IdentifyFeaturePathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null database or selection is sent as a zero pointer. Two separate native constructors cover
  /// the forms with and without a selection.
  /// </summary>
  public IdentifyFeaturePathOperator(PathDatabase pathDB, PathSelection sel) : this(CorePINVOKE.new_IdentifyFeaturePathOperator__SWIG_0(PathDatabase.getCPtr(pathDB), PathSelection.getCPtr(sel)), true) {
  }

  public IdentifyFeaturePathOperator(PathDatabase pathDB) : this(CorePINVOKE.new_IdentifyFeaturePathOperator__SWIG_1(PathDatabase.getCPtr(pathDB)), true) {
  }

  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.IdentifyFeaturePathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.IdentifyFeaturePathOperator_Run__SWIG_1(swigCPtr);
  }

}

}
