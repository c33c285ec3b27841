/*
 * Wraps the address of a native shared pointer to Ccollision; the address is fixed at
 * construction, and getCPtr returns a zero handle for null.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_Ccollision_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_Ccollision_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_Ccollision_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_Ccollision_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
