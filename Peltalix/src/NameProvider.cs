/*
 * Forwards name requests to a native name provider held by this wrapper. Strings are marshalled
 * both ways, and any native error raised during a request surfaces as a managed exception after
 * the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class NameProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NameProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NameProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NameProvider() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_NameProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The isCopy flag is passed straight through. The one-argument overload below calls a separate
  /// native entry point rather than supplying a default here.
  /// </summary>
  public string GetNewName(string name, bool isCopy) {
    string ret = CorePINVOKE.NameProvider_GetNewName__SWIG_0(swigCPtr, name, isCopy);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetNewName(string name) {
    string ret = CorePINVOKE.NameProvider_GetNewName__SWIG_1(swigCPtr, name);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
