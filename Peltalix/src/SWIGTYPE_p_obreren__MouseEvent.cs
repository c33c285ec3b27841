/*
 * Non-owning wrapper for a native pointer, stored in a HandleRef and handed to native calls by
 * getCPtr.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_obreren__MouseEvent {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_obreren__MouseEvent(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form represents a null native pointer.
  /// </summary>
  public SWIGTYPE_p_obreren__MouseEvent() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_obreren__MouseEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
