/*
 * Wraps a native record holding a PathPoint, an integer kPath and a double lambda, each exposed as
 * a property backed by native memory. The PathPoint getter returns a non-owning wrapper, so
 * disposing it leaves the point inside this record.
 */
namespace Peltalix {
using System;
using System.Runtime.InteropServices;

public class ptSM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ptSM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ptSM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ptSM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ptSM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PathPoint p5 {
    set {
      // Passes the given point's pointer to native code; a null value is passed as a zero pointer.
      CorePINVOKE.ptSM_p5_set(swigCPtr, PathPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.ptSM_p5_get(swigCPtr);
      // A zero pointer yields null, and false keeps the returned wrapper from deleting the point.
      PathPoint ret = (cPtr == IntPtr.Zero) ? null : new PathPoint(cPtr, false);
      return ret;
    } 
  }

  public int kPath {
    set {
      CorePINVOKE.ptSM_kPath_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.ptSM_kPath_get(swigCPtr);
      return ret;
    } 
  }

  public double lambda {
    set {
      CorePINVOKE.ptSM_lambda_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.ptSM_lambda_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ptSM() : this(CorePINVOKE.new_ptSM(), true) {
  }

}

}
