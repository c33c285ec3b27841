/*
 * Wraps a native uuid object, created empty, copied from another native uuid or built from a raw
 * buffer pointer. All three public constructors take ownership, so Dispose deletes the native
 * object once. clear, generate and ToString forward to native calls using the stored handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class uuid : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public uuid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(uuid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~uuid() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_uuid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uuid() : this(CorePINVOKE.new_uuid__SWIG_0(), true) {
  }

  public uuid(SWIGTYPE_p_boost__uuids__uuid o) : this(CorePINVOKE.new_uuid__SWIG_1(SWIGTYPE_p_boost__uuids__uuid.getCPtr(o)), true) {
    // A failure in the native copy constructor is rethrown here after the object has been created.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The buffer pointer is passed to native code as it is, and reading it is left to that code.
  /// </summary>
  public uuid(IntPtr buff) : this(CorePINVOKE.new_uuid__SWIG_2(buff), true) {
  }

  public void clear() {
    CorePINVOKE.uuid_clear(swigCPtr);
  }

  public void generate() {
    CorePINVOKE.uuid_generate(swigCPtr);
  }

  public string ToString() {
    // The string comes from the native uuid_ToString call.
    return CorePINVOKE.uuid_ToString(swigCPtr);
  }

}

}
