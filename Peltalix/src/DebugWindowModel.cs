/*
 * Managed handle for the native debug window model with only lifetime members: the constructor
 * upcasts the pointer for ModelBase, New wraps the native instance without ownership, and Dispose
 * releases this level before calling base.Dispose.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Model of the debug window; it carries no state of its own beyond the native object.
/// </summary>
public class DebugWindowModel : ModelBase {
  private HandleRef swigCPtr;

  public DebugWindowModel(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.DebugWindowModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DebugWindowModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DebugWindowModel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so base.Dispose, which reads the same inherited flag, does
          // not delete again.
          swigCMemOwn = false;
          CorePINVOKE.delete_DebugWindowModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static DebugWindowModel New() {
    IntPtr cPtr = CorePINVOKE.DebugWindowModel_New();
    return (cPtr == IntPtr.Zero) ? null : new DebugWindowModel(cPtr, false);
  }
}

}
