/*
 * Typed, non-owning carrier for a native pointer: it stores the address in a HandleRef and hands
 * it back through getCPtr for native calls.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_ObrerenVectorT_M_ptNrmUv_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ObrerenVectorT_M_ptNrmUv_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ObrerenVectorT_M_ptNrmUv_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null gives a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ObrerenVectorT_M_ptNrmUv_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
