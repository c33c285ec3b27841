/*
 * Keeps a native UndoObjectPtr address in a HandleRef, whose reference to this wrapper keeps it
 * alive during native calls; no code here releases the native memory.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__UndoObjectPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__UndoObjectPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__UndoObjectPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__UndoObjectPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
