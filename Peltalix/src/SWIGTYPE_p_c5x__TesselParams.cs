/*
 * Stores a native pointer in a HandleRef under a distinct type; the class has no Dispose or
 * finalizer, so it frees nothing.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_c5x__TesselParams {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_c5x__TesselParams(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_c5x__TesselParams() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for null instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_c5x__TesselParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
