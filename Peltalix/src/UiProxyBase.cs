/*
 * Gives managed code a base class whose Open, Close and SendEvent can be overridden and then
 * invoked from native code. The parameterless constructor creates an owned native object and
 * connects delegates only for methods that a derived class overrides. Calls made from managed code
 * pick the explicit base implementation whenever an override exists, while native callbacks come
 * back through the private SwigDirector methods into the virtual methods. Dispose frees the native
 * object once, only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Peltalix {

public class UiProxyBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor only wraps an existing pointer and does not connect any director delegates.
  /// </summary>
  public UiProxyBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UiProxyBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UiProxyBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_UiProxyBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Open() {
    // When a subclass overrides Open, the explicit native base version is called, so a base call
    // from the override does not route back into managed code.
    if (SwigDerivedClassHasMethod("Open", swigMethodTypes0)) CorePINVOKE.UiProxyBase_OpenSwigExplicitUiProxyBase(swigCPtr); else CorePINVOKE.UiProxyBase_Open(swigCPtr);
  }

  public virtual void Close() {
    if (SwigDerivedClassHasMethod("Close", swigMethodTypes1)) CorePINVOKE.UiProxyBase_CloseSwigExplicitUiProxyBase(swigCPtr); else CorePINVOKE.UiProxyBase_Close(swigCPtr);
  }

  public virtual void SendEvent(string eventName) {
    if (SwigDerivedClassHasMethod("SendEvent", swigMethodTypes2)) CorePINVOKE.UiProxyBase_SendEventSwigExplicitUiProxyBase(swigCPtr, eventName); else CorePINVOKE.UiProxyBase_SendEvent(swigCPtr, eventName);
    // Exceptions raised during the native call are rethrown here after it returns.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SendExitedEvent() {
    CorePINVOKE.UiProxyBase_SendExitedEvent(swigCPtr);
  }

  public virtual void SendUiEvent(string eventName) {
    CorePINVOKE.UiProxyBase_SendUiEvent(swigCPtr, eventName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is true, so Dispose deletes the native object; delegates are connected after the
  /// native object exists.
  /// </summary>
  public UiProxyBase() : this(CorePINVOKE.new_UiProxyBase(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Delegates stay null for methods not overridden, so native code keeps its own behaviour for
  /// those. Holding them in fields keeps them reachable while native code may call them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Open", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateUiProxyBase_0(SwigDirectorOpen);
    if (SwigDerivedClassHasMethod("Close", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateUiProxyBase_1(SwigDirectorClose);
    if (SwigDerivedClassHasMethod("SendEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateUiProxyBase_2(SwigDirectorSendEvent);
    CorePINVOKE.UiProxyBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Reflection finds the method with the given parameter types; for a subclass overriding Open,
  /// DeclaringType is that subclass and the result is true, while for UiProxyBase itself
  /// IsSubclassOf is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(UiProxyBase));
    return hasDerivedMethod;
  }

  private void SwigDirectorOpen() {
    Open();
  }

  private void SwigDirectorClose() {
    Close();
  }

  private void SwigDirectorSendEvent(string eventName) {
    SendEvent(eventName);
  }

  public delegate void SwigDelegateUiProxyBase_0();
  public delegate void SwigDelegateUiProxyBase_1();
  public delegate void SwigDelegateUiProxyBase_2(string eventName);

  private SwigDelegateUiProxyBase_0 swigDelegate0;
  private SwigDelegateUiProxyBase_1 swigDelegate1;
  private SwigDelegateUiProxyBase_2 swigDelegate2;

  /// <summary>
  /// Parameter type lists used to select the exact overloads of Open, Close and SendEvent by
  /// reflection.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
}

}
