/*
 * Exposes a native fixture configuration record to C# so its settings can be read and written.
 * Every property getter and setter forwards straight to a CorePINVOKE call on the held handle, so
 * no value is cached on the managed side and each read returns what the native record holds at
 * that moment. An instance either creates and owns a new record through the parameterless
 * constructor, or wraps an existing pointer with ownership chosen by the caller. The static Do
 * passes a configuration and a CParams handle to native code together. Dispose, or the finalizer,
 * deletes the record only when this wrapper owns it.
 */
namespace Peltalix
{

using System;
using System.Runtime.InteropServices;

public class FixtureCfg : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable until a
  /// platform-invoke call that uses it returns, so the finalizer cannot delete the record in the
  /// middle of a call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Dispose clears it before the delete
  /// call, so a repeated Dispose does not delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without creating a new record. Pass cMemoryOwn true only if this
  /// wrapper should delete the record on disposal; with false, disposal just zeroes the handle and
  /// the record stays alive.
  /// </summary>
  public FixtureCfg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero pointer, so
  /// Do(archive, null) sends a null configuration to native code instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(FixtureCfg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did, so an owned record is still released once the wrapper
  /// is collected.
  /// </summary>
  ~FixtureCfg() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly. The first call deletes an owned record and zeroes the handle; later
  /// calls find a zero handle and delete nothing. The lock serialises concurrent Dispose calls on
  /// the same wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_FixtureCfg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer does not call Dispose again
      // after an explicit disposal.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes both handles to native code. If the native side recorded an exception during the call,
  /// it is retrieved and rethrown here as a managed exception.
  /// </summary>
  public static void Do(SWIGTYPE_p_CParams archive, FixtureCfg cfg) {
    CorePINVOKE.FixtureCfg_Do(SWIGTYPE_p_CParams.getCPtr(archive), FixtureCfg.getCPtr(cfg));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every property below, get and set go straight to the matching field of the native record
  /// with no managed copy, so a change made by native code shows up on the next get.
  /// </summary>
  public bool isMetric { set {
      CorePINVOKE.FixtureCfg_isMetric_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_isMetric_get(swigCPtr);
      return ret;
    } 
  }

  public int inputLinesLevel { set {
      CorePINVOKE.FixtureCfg_inputLinesLevel_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.FixtureCfg_inputLinesLevel_get(swigCPtr);
      return ret;
    } 
  }

  public bool stackedHoldersEnabled { set {
      CorePINVOKE.FixtureCfg_stackedHoldersEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_stackedHoldersEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public int stackedHoldersStartLevel { set {
      CorePINVOKE.FixtureCfg_stackedHoldersStartLevel_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.FixtureCfg_stackedHoldersStartLevel_get(swigCPtr);
      return ret;
    } 
  }

  public bool nestingEnabled { set {
      CorePINVOKE.FixtureCfg_nestingEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_nestingEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public int nestingLevel { set {
      CorePINVOKE.FixtureCfg_nestingLevel_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.FixtureCfg_nestingLevel_get(swigCPtr);
      return ret;
    } 
  }

  public bool assemblyEnabled { set {
      CorePINVOKE.FixtureCfg_assemblyEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_assemblyEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public int assemblyLevel { set {
      CorePINVOKE.FixtureCfg_assemblyLevel_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.FixtureCfg_assemblyLevel_get(swigCPtr);
      return ret;
    } 
  }

  public bool slotBelowOn { set {
      CorePINVOKE.FixtureCfg_slotBelowOn_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_slotBelowOn_get(swigCPtr);
      return ret;
    } 
  }

  public double plateThick { set {
      CorePINVOKE.FixtureCfg_plateThick_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_plateThick_get(swigCPtr);
      return ret;
    } 
  }

  public double slotFitOffset { set {
      CorePINVOKE.FixtureCfg_slotFitOffset_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_slotFitOffset_get(swigCPtr);
      return ret;
    } 
  }

  public double slotHeight { set {
      CorePINVOKE.FixtureCfg_slotHeight_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_slotHeight_get(swigCPtr);
      return ret;
    } 
  }

  public bool freeSpaceEnabled { set {
      CorePINVOKE.FixtureCfg_freeSpaceEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_freeSpaceEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public double freeSpaceWidth { set {
      CorePINVOKE.FixtureCfg_freeSpaceWidth_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_freeSpaceWidth_get(swigCPtr);
      return ret;
    } 
  }

  public double freeSpaceHeight { set {
      CorePINVOKE.FixtureCfg_freeSpaceHeight_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_freeSpaceHeight_get(swigCPtr);
      return ret;
    } 
  }

  public double freeSpaceAngle { set {
      CorePINVOKE.FixtureCfg_freeSpaceAngle_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_freeSpaceAngle_get(swigCPtr);
      return ret;
    } 
  }

  public double freeSpaceRadius { set {
      CorePINVOKE.FixtureCfg_freeSpaceRadius_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_freeSpaceRadius_get(swigCPtr);
      return ret;
    } 
  }

  public bool sideChamferEnabled { set {
      CorePINVOKE.FixtureCfg_sideChamferEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_sideChamferEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public double sideChamferDistToBorder { set {
      CorePINVOKE.FixtureCfg_sideChamferDistToBorder_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_sideChamferDistToBorder_get(swigCPtr);
      return ret;
    } 
  }

  public double sideChamferDistToFloor { set {
      CorePINVOKE.FixtureCfg_sideChamferDistToFloor_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_sideChamferDistToFloor_get(swigCPtr);
      return ret;
    } 
  }

  public double tolerance { set {
      CorePINVOKE.FixtureCfg_tolerance_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.FixtureCfg_tolerance_get(swigCPtr);
      return ret;
    } 
  }

  public bool dbgMode { set {
      CorePINVOKE.FixtureCfg_dbgMode_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.FixtureCfg_dbgMode_get(swigCPtr);
      return ret;
    } 
  }

  public int showHiddenOutline { set {
      CorePINVOKE.FixtureCfg_showHiddenOutline_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.FixtureCfg_showHiddenOutline_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record through new_FixtureCfg and takes ownership, so Dispose deletes it.
  /// </summary>
  public FixtureCfg() : this(CorePINVOKE.new_FixtureCfg(), true) {
  }

}

}
