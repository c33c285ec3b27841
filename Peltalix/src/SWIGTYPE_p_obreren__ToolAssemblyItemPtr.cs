/*
 * Holds the address of a native ToolAssemblyItemPtr in a HandleRef for P/Invoke calls; getCPtr
 * maps a null wrapper to a zero handle, and nothing here frees it.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__ToolAssemblyItemPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__ToolAssemblyItemPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__ToolAssemblyItemPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__ToolAssemblyItemPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
