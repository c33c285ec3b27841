/*
 * Holds a handle to a native shared pointer to a c5x ICurve: the address is stored once at
 * construction, read through getCPtr, and replaced by zero for a null wrapper.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
