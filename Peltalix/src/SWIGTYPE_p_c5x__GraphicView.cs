/*
 * Non-owning carrier of a native pointer: the address sits in a HandleRef and getCPtr hands it to
 * native calls.
 */
namespace Peltalix {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_c5x__GraphicView {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_c5x__GraphicView(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer with no owner object.
  /// </summary>
  public SWIGTYPE_p_c5x__GraphicView() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_c5x__GraphicView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
