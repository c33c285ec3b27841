/*
 * Stores a native UserToolPtr address for passing to native functions; a default-constructed
 * instance or a null reference is sent as a zero handle.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__UserToolPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__UserToolPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__UserToolPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__UserToolPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
