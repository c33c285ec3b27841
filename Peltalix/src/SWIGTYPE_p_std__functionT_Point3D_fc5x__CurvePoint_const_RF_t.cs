/*
 * Carries the address of a native std::function mapping a const c5x CurvePoint reference to a
 * Point3D; null wrappers are sent as zero handles and the target is never released here.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_Point3D_fc5x__CurvePoint_const_RF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_Point3D_fc5x__CurvePoint_const_RF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_Point3D_fc5x__CurvePoint_const_RF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_Point3D_fc5x__CurvePoint_const_RF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
