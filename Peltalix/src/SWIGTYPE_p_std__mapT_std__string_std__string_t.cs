/*
 * Wraps a native std::map from string to string, as returned by ToolParam.GetParamsMap, as a bare
 * address with no element access; null becomes a zero handle.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_std__string_std__string_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__mapT_std__string_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__mapT_std__string_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
