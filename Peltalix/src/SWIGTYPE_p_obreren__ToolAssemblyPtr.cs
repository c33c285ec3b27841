/*
 * Carries a native ToolAssemblyPtr address; the parameterless constructor and a null argument to
 * getCPtr both yield a zero handle, and the class never deletes its target.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__ToolAssemblyPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__ToolAssemblyPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__ToolAssemblyPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__ToolAssemblyPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
