/*
 * Holds a handle to a native UndoStack: it stores the address, reports it through getCPtr,
 * substitutes a zero handle for null, and has no finalizer or Dispose.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__UndoStack {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__UndoStack(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_obreren__UndoStack() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__UndoStack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
