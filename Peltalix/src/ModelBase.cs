/*
 * Root wrapper that holds a tool model's native pointer in its ModelBase form; derived tools pass
 * it their upcast pointer and share the protected swigCMemOwn flag, which decides whether Dispose
 * deletes the native object.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the plug-in's tool models; the host hands each one in by its native pointer.
/// </summary>
public class ModelBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ModelBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps without ownership, so disposing the result never deletes the native model; a null
  /// pointer gives null.
  /// </summary>
  public static ModelBase New() {
    IntPtr cPtr = CorePINVOKE.ModelBase_New();
    ModelBase ret = (cPtr == IntPtr.Zero) ? null : new ModelBase(cPtr, false);
    return ret;
  }
}

}
