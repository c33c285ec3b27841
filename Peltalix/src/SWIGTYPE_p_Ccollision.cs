/*
 * Carries a native pointer as a typed HandleRef for native calls and owns nothing, since it has no
 * Dispose or finalizer.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_Ccollision {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Ccollision(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Ccollision() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, never an exception.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_Ccollision obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
