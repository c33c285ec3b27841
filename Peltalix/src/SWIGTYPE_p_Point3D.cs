/*
 * Passes native Point3D addresses through P/Invoke, as TranslatePathOperator.SetTranslation does;
 * null becomes a zero handle and nothing is freed here.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Point3D {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Point3D(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Point3D() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Point3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
