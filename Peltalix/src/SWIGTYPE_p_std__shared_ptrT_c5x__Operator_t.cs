/*
 * Holds a native shared pointer to a c5x Operator by address; with no Dispose or finalizer, this
 * wrapper never releases it, and null converts to a zero handle.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
