/*
 * Keeps a native pointer in a HandleRef so it can be passed to native calls under a distinct type;
 * nothing here releases it.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_boost__any {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_boost__any(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_boost__any() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_boost__any obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
