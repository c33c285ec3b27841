/*
 * Stores a native pointer in a HandleRef under its own type; it has no cleanup, so it never frees
 * the memory.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__Sha1 {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__Sha1(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__Sha1() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for null.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_obreren__Sha1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
