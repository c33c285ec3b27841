/*
 * Carries the address of a native shared pointer to a c5x PathDatabase::Ext object; the default
 * constructor gives a zero handle, the same value getCPtr returns for null.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
