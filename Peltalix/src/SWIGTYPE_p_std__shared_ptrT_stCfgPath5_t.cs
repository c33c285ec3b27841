/*
 * Keeps the address of a native shared pointer to stCfgPath5 in a HandleRef; a default-constructed
 * wrapper and a null wrapper both give a zero handle to native calls.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
