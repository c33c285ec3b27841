/*
 * Managed handle for a native fixture tool. Instance methods forward the stored handle to
 * CorePINVOKE and rethrow any pending native exception, while the static cfg property takes no
 * handle, so it reaches one configuration that is not tied to any instance and a change through it
 * is seen from every Fixture. Layout checks, holder building and geometry creation are separate
 * calls.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Fixture tool: builds holders and their geometry from the layout and the configuration that all fixtures share.
/// </summary>
public class Fixture : ModelBase {
  private HandleRef swigCPtr;

  public Fixture(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.Fixture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Fixture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Fixture() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is shared with ModelBase; clearing it before the delete keeps base.Dispose
        // from deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_Fixture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wraps without ownership, so the native tool outlives its wrapper; a null pointer gives null.
  /// </summary>
  public new static Fixture New() {
    IntPtr cPtr = CorePINVOKE.Fixture_New();
    return (cPtr == IntPtr.Zero) ? null : new Fixture(cPtr, false);
  }

  /// <summary>
  /// Reading wraps the native configuration without ownership, so disposing the returned FixtureCfg
  /// never frees it, and each read builds a new wrapper; unlike the setter, the getter makes no
  /// pending-exception check.
  /// </summary>
  public static FixtureCfg cfg {
    set {
      CorePINVOKE.Fixture_cfg_set(FixtureCfg.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CorePINVOKE.Fixture_cfg_get();
      FixtureCfg ret = (cPtr == IntPtr.Zero) ? null : new FixtureCfg(cPtr, false);
      return ret;
    } 
  }

  public virtual bool IsLayoutDefined() {
    bool ret = CorePINVOKE.Fixture_IsLayoutDefined(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetShowHiddenOutline() {
    bool ret = CorePINVOKE.Fixture_GetShowHiddenOutline(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetShowHiddenOutline(bool show) {
    CorePINVOKE.Fixture_SetShowHiddenOutline(swigCPtr, show);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void BuildHolders() {
    CorePINVOKE.Fixture_BuildHolders(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CreateGeometry() {
    CorePINVOKE.Fixture_CreateGeometry(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EditLayout() {
    CorePINVOKE.Fixture_EditLayout(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
