/*
 * Holds a native pointer in a HandleRef so native calls can take it as its own distinct type; with
 * no Dispose or finalizer, this class never frees the memory it points at.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_CParams {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CParams(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_CParams() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
