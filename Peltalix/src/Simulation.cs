/*
 * Wraps a native Simulation object and forwards each member to a CorePINVOKE entry point with the
 * stored handle. After every forwarded call it checks SWIGPendingException and rethrows anything
 * the native side queued, so native errors surface as managed exceptions. Dispose, whether called
 * directly or from the finalizer, deletes the native object at most once when owned, then zeroes
 * the handle.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class Simulation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete,
  /// so a repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// With cMemoryOwn false, Dispose only drops the handle and leaves the native object alone.
  /// </summary>
  internal Simulation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose, so an owning wrapper that was never disposed still deletes its
  /// native object once it is collected.
  /// </summary>
  ~Simulation() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock runs concurrent Dispose calls one at a time, and after the first call the zero
    // handle means later calls skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          CorePINVOKE.delete_Simulation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native object and marks this wrapper as its owner.
  /// </summary>
  public Simulation() : this(CorePINVOKE.new_Simulation(), true) {
  }

  /// <summary>
  /// Each get and set goes to the native field through its own call; nothing is cached on the
  /// managed side.
  /// </summary>
  public int timeSleep1 {
    set {
      CorePINVOKE.Simulation_timeSleep1_set(swigCPtr, value);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      int ret = CorePINVOKE.Simulation_timeSleep1_get(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// iSpeed is passed as a native int pointer rather than a value; this overload also passes sens
  /// and uses a different native entry point than the one below.
  /// </summary>
  public void SetSpeed(SWIGTYPE_p_int iSpeed, int sens) {
    CorePINVOKE.Simulation_SetSpeed__SWIG_0(swigCPtr, SWIGTYPE_p_int.getCPtr(iSpeed), sens);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpeed(SWIGTYPE_p_int iSpeed) {
    CorePINVOKE.Simulation_SetSpeed__SWIG_1(swigCPtr, SWIGTYPE_p_int.getCPtr(iSpeed));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Start() {
    CorePINVOKE.Simulation_Start(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Stop() {
    CorePINVOKE.Simulation_Stop(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Restart() {
    CorePINVOKE.Simulation_Restart(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Step() {
    CorePINVOKE.Simulation_Step(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsRunning() {
    bool ret = CorePINVOKE.Simulation_IsRunning(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSimulatedPaths(ObrerenVectorPathPtr paths) {
    CorePINVOKE.Simulation_SetSimulatedPaths(swigCPtr, ObrerenVectorPathPtr.getCPtr(paths));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(Path path, PathLocation loc) {
    CorePINVOKE.Simulation_SetPosition(swigCPtr, Path.getCPtr(path), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathLocation GetPosition() {
    // The returned location is wrapped with ownership set to true.
    PathLocation ret = new PathLocation(CorePINVOKE.Simulation_GetPosition(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Path GetCurrentPath() {
    IntPtr cPtr = CorePINVOKE.Simulation_GetCurrentPath(swigCPtr);
    // A zero native pointer comes back as null; any other pointer is wrapped with ownership set to
    // true.
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PathPoint GetCurrentPathPoint() {
    IntPtr cPtr = CorePINVOKE.Simulation_GetCurrentPathPoint(swigCPtr);
    // Null on a zero pointer as well, but here the wrapper is built with ownership false, unlike
    // GetCurrentPath.
    PathPoint ret = (cPtr == IntPtr.Zero) ? null : new PathPoint(cPtr, false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NextPrevious(bool bNext, bool bAllowChangePath) {
    bool ret = CorePINVOKE.Simulation_NextPrevious(swigCPtr, bNext, bAllowChangePath);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native once, at type initialization, so later changes on the native side are not
  /// reflected.
  /// </summary>
  public readonly static int nbSpeedMax = CorePINVOKE.Simulation_nbSpeedMax_get();
}

}
