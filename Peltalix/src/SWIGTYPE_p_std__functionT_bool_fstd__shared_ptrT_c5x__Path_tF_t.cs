/*
 * Holds the address of a native std::function that takes a shared pointer to a c5x Path and
 * returns bool; getCPtr yields a zero handle for null, and the class owns nothing.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_bool_fstd__shared_ptrT_c5x__Path_tF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
