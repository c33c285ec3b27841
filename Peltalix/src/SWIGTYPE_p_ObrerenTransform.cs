/*
 * Wraps a native pointer in a HandleRef under a distinct managed type, so it can only be passed
 * where this type is expected; it releases nothing.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_ObrerenTransform {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ObrerenTransform(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer with no wrapper object attached.
  /// </summary>
  public SWIGTYPE_p_ObrerenTransform() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ObrerenTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
