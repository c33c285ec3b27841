/*
 * Non-owning wrapper: it keeps a native pointer in a HandleRef and returns it through getCPtr, and
 * with no Dispose or finalizer it frees nothing.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For a null argument this returns a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
