/*
 * Wraps a native SplitPathOperator that derives from Operator. The base class holds the upcast
 * pointer, and this class keeps the original pointer for its own calls. Both Run overloads forward
 * to native, one with a ModificationTracker and one without.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SplitPathOperator : Operator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SplitPathOperator_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one.
  /// </summary>
  public SplitPathOperator(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.SplitPathOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so code using this type gets the derived pointer, not the upcast one.
  /// </summary>
  public static new HandleRef getCPtr(SplitPathOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SplitPathOperator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here, before base.Dispose, means the base sees
        // the object as not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_SplitPathOperator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create the native operator and take ownership of it; a null pathDB or sel is
  /// passed to native as a zero handle.
  /// </summary>
  public SplitPathOperator(PathDatabase pathDB, PathSelection sel) : this(CorePINVOKE.new_SplitPathOperator__SWIG_0(PathDatabase.getCPtr(pathDB), PathSelection.getCPtr(sel)), true) {
  }

  public SplitPathOperator(PathDatabase pathDB) : this(CorePINVOKE.new_SplitPathOperator__SWIG_1(PathDatabase.getCPtr(pathDB)), true) {
  }

  public override void Run(ModificationTracker tracker) {
    CorePINVOKE.SplitPathOperator_Run__SWIG_0(swigCPtr, ModificationTracker.getCPtr(tracker));
  }

  public override void Run() {
    CorePINVOKE.SplitPathOperator_Run__SWIG_1(swigCPtr);
  }

}

}
