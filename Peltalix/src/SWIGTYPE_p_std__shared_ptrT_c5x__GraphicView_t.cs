/*
 * Keeps a native shared pointer to a c5x GraphicView by address only; the HandleRef ties it to
 * this wrapper during calls, and getCPtr maps null to zero.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_c5x__GraphicView_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
