/*
 * Wraps a native pointer as its own managed type for passing to native calls; with no cleanup, the
 * wrapper never owns the memory it points at.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_boost__uuids__uuid {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_boost__uuids__uuid(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_boost__uuids__uuid() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_boost__uuids__uuid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
