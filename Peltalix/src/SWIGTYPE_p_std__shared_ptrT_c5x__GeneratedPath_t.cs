/*
 * Stores the address of a native shared pointer to a c5x GeneratedPath; the class has no code that
 * releases that shared pointer, and null is passed as a zero handle.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
