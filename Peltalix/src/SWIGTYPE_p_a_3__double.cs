/*
 * Carries a native pointer in a HandleRef under its own type; the class has no Dispose or
 * finalizer and never frees the memory.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_a_3__double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_a_3__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_a_3__double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null gives a zero handle, not an exception.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_a_3__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
