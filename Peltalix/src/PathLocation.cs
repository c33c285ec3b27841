/*
 * Wraps a native location, an int index and a double parameter, behind a HandleRef, and every
 * method passes that handle to CorePINVOKE and returns the native answer unchanged. Instances
 * built by the public constructors own the native object. Instances built from a raw pointer with
 * cMemoryOwn false only borrow it.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathLocation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathLocation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers get a zero pointer rather than a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(PathLocation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathLocation() {
    Dispose();
  }

  /// <summary>
  /// Runs from explicit disposal and from the finalizer. The zero-handle check makes a second call
  /// do nothing, and only an owning wrapper deletes the native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathLocation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PathLocation() : this(CorePINVOKE.new_PathLocation__SWIG_0(), true) {
  }

  public PathLocation(int index, double param) : this(CorePINVOKE.new_PathLocation__SWIG_1(index, param), true) {
  }

  public PathLocation(int index) : this(CorePINVOKE.new_PathLocation__SWIG_2(index), true) {
  }

  public void Set(int index, double param) {
    CorePINVOKE.PathLocation_Set(swigCPtr, index, param);
  }

  public void SetIndex(int index) {
    CorePINVOKE.PathLocation_SetIndex(swigCPtr, index);
  }

  public int Index() {
    int ret = CorePINVOKE.PathLocation_Index(swigCPtr);
    return ret;
  }

  public double Param() {
    double ret = CorePINVOKE.PathLocation_Param(swigCPtr);
    return ret;
  }

}

}
