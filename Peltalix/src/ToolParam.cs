/*
 * Exposes one native tool parameter object: each getter and setter forwards the stored handle to a
 * CorePINVOKE function, so the values live on the native side. Calls that take a handle or a name
 * rethrow any exception the native call left pending, while the plain value getters and setters do
 * not check. New and Copy return shared-pointer handles, not ToolParam wrappers, and Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class ToolParam : ParamAccess {
  private HandleRef swigCPtr;

  /// <summary>
  /// The derived pointer is kept here for ToolParam calls, while ParamAccess gets the address
  /// converted by ToolParam_SWIGUpcast; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public ToolParam(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.ToolParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ToolParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ToolParam() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the ownership flag before the delete and zeroing the handle after it make a
      // second Dispose, from user code or the finalizer, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ToolParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static factory: the new native object comes back as a shared-pointer handle.
  /// </summary>
  public static SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t New() {
      return new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.ToolParam_New(), true);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t Copy() {
    return new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.ToolParam_Copy(swigCPtr), true);
  }

  public uuid GetId() {
    return new uuid(CorePINVOKE.ToolParam_GetId(swigCPtr), true);
  }

  public void SetId(uuid uuid) {
    CorePINVOKE.ToolParam_SetId(swigCPtr, uuid.getCPtr(uuid));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    return CorePINVOKE.ToolParam_GetName(swigCPtr);
  }

  /// <summary>
  /// Takes a native string handle rather than a .NET string, unlike GetName, which returns a
  /// managed string.
  /// </summary>
  public void SetName(SWIGTYPE_p_std__string _name) {
    CorePINVOKE.ToolParam_SetName(swigCPtr, SWIGTYPE_p_std__string.getCPtr(_name));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDecoratedName() {
    return CorePINVOKE.ToolParam_GetDecoratedName(swigCPtr);
  }

  public SWIGTYPE_p_obreren__ToolAssemblyPtr GetAssembly() {
    return new SWIGTYPE_p_obreren__ToolAssemblyPtr(CorePINVOKE.ToolParam_GetAssembly(swigCPtr), true);
  }

  public void SetAssembly(SWIGTYPE_p_obreren__ToolAssemblyPtr assembly) {
    CorePINVOKE.ToolParam_SetAssembly(swigCPtr, SWIGTYPE_p_obreren__ToolAssemblyPtr.getCPtr(assembly));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and without a handle, so it sets values kept on the native side rather than on any
  /// instance; its four arguments match the instance setters below.
  /// </summary>
  public static void SetDefaults(bool defaultDisplayHolder, double defaultZToolOffset, double defaultPathOffsetLateral, int defaultToolSide) {
    CorePINVOKE.ToolParam_SetDefaults(defaultDisplayHolder, defaultZToolOffset, defaultPathOffsetLateral, defaultToolSide);
  }

  public SWIGTYPE_p_std__mapT_std__string_std__string_t GetParamsMap() {
    return new SWIGTYPE_p_std__mapT_std__string_std__string_t(CorePINVOKE.ToolParam_GetParamsMap(swigCPtr), true);
  }

  /// <summary>
  /// The pending-exception check runs after the result wrapper is built, so a failed lookup throws
  /// before the handle reaches the caller.
  /// </summary>
  public override SWIGTYPE_p_boost__any GetParam(string paramName) {
    SWIGTYPE_p_boost__any ret = new SWIGTYPE_p_boost__any(CorePINVOKE.ToolParam_GetParam(swigCPtr, paramName), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetParam(string paramName, SWIGTYPE_p_boost__any paramValue) {
    CorePINVOKE.ToolParam_SetParam(swigCPtr, paramName, SWIGTYPE_p_boost__any.getCPtr(paramValue));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDisplayHolder() {
    return CorePINVOKE.ToolParam_GetDisplayHolder(swigCPtr);
  }

  public void SetDisplayHolder(bool _displayHolder) {
    CorePINVOKE.ToolParam_SetDisplayHolder(swigCPtr, _displayHolder);
  }

  public double GetZToolOffset() {
    return CorePINVOKE.ToolParam_GetZToolOffset(swigCPtr);
  }

  public void SetZToolOffset(double _zToolOffset) {
    CorePINVOKE.ToolParam_SetZToolOffset(swigCPtr, _zToolOffset);
  }

  public double GetPathOffsetLateral() {
    return CorePINVOKE.ToolParam_GetPathOffsetLateral(swigCPtr);
  }

  public void SetPathOffsetLateral(double _pathOffsetLateral) {
    CorePINVOKE.ToolParam_SetPathOffsetLateral(swigCPtr, _pathOffsetLateral);
  }

  public int GetToolSide() {
    return CorePINVOKE.ToolParam_GetToolSide(swigCPtr);
  }

  public void SetToolSide(int _toolSide) {
    CorePINVOKE.ToolParam_SetToolSide(swigCPtr, _toolSide);
  }

}

}
