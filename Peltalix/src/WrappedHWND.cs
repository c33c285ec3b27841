/*
 * Wraps a native object and exposes a raw IntPtr from it through getHWND. The parameterless
 * constructor creates and owns a new native instance, while the pointer constructor can wrap an
 * existing one without ownership. Dispose deletes only owned instances.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class WrappedHWND : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public WrappedHWND(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WrappedHWND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WrappedHWND() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_WrappedHWND(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntPtr getHWND() {
    // The IntPtr is returned as is; no managed reference ties it to this wrapper's lifetime.
    return CorePINVOKE.WrappedHWND_getHWND(swigCPtr);
  }

  public WrappedHWND() : this(CorePINVOKE.new_WrappedHWND(), true) {
  }

}

}
