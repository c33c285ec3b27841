/*
 * Wraps a native path point. It exposes four Point3D-valued properties (pt, nm, tg, tax), the
 * scalars angHeader and curvilinear, isAxis, modId and an embedded location. It also offers
 * methods that fill reference matrices and convert between a tool axis and side and lead angles.
 * Accessors and methods that pass wrapped objects rethrow any pending native exception, while the
 * scalar accessors make no such check.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_Point3D pt {
    set {
      // A null value is passed as a zero handle through getCPtr, and any error raised during the
      // native assignment is rethrown here.
      CorePINVOKE.PathPoint_pt_set(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Every read returns a new wrapper created with cMemoryOwn true, and the getters of nm, tg
      // and tax do the same.
      SWIGTYPE_p_Point3D ret = new SWIGTYPE_p_Point3D(CorePINVOKE.PathPoint_pt_get(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Point3D nm {
    set {
      CorePINVOKE.PathPoint_nm_set(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Point3D ret = new SWIGTYPE_p_Point3D(CorePINVOKE.PathPoint_nm_get(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Point3D tg {
    set {
      CorePINVOKE.PathPoint_tg_set(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Point3D ret = new SWIGTYPE_p_Point3D(CorePINVOKE.PathPoint_tg_get(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Point3D tax {
    set {
      CorePINVOKE.PathPoint_tax_set(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(value));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Point3D ret = new SWIGTYPE_p_Point3D(CorePINVOKE.PathPoint_tax_get(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double angHeader {
    set {
      CorePINVOKE.PathPoint_angHeader_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.PathPoint_angHeader_get(swigCPtr);
      return ret;
    } 
  }

  public double curvilinear {
    set {
      CorePINVOKE.PathPoint_curvilinear_set(swigCPtr, value);
    } 
    get {
      double ret = CorePINVOKE.PathPoint_curvilinear_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter gives null for a zero pointer and otherwise a wrapper with ownership false, so
  /// disposing it does not delete the point's location.
  /// </summary>
  public PathLocation loc {
    set {
      CorePINVOKE.PathPoint_loc_set(swigCPtr, PathLocation.getCPtr(value));
    } 
    get {
      IntPtr cPtr = CorePINVOKE.PathPoint_loc_get(swigCPtr);
      PathLocation ret = (cPtr == IntPtr.Zero) ? null : new PathLocation(cPtr, false);
      return ret;
    } 
  }

  public bool isAxis {
    set {
      CorePINVOKE.PathPoint_isAxis_set(swigCPtr, value);
    } 
    get {
      bool ret = CorePINVOKE.PathPoint_isAxis_get(swigCPtr);
      return ret;
    } 
  }

  public int modId {
    set {
      CorePINVOKE.PathPoint_modId_set(swigCPtr, value);
    } 
    get {
      int ret = CorePINVOKE.PathPoint_modId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns nothing, so any result must come back through m, which the caller creates and keeps
  /// owning. GetToolRef follows the same pattern.
  /// </summary>
  public void GetNormalRef(McXMatrix m) {
    CorePINVOKE.PathPoint_GetNormalRef(swigCPtr, McXMatrix.getCPtr(m));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetToolRef(McXMatrix m) {
    CorePINVOKE.PathPoint_GetToolRef(swigCPtr, McXMatrix.getCPtr(m));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// side and lead are opaque double pointers rather than return values, so the caller supplies the
  /// storage.
  /// </summary>
  public void ComputeSideLeadAngles(SWIGTYPE_p_double side, SWIGTYPE_p_double lead) {
    CorePINVOKE.PathPoint_ComputeSideLeadAngles(swigCPtr, SWIGTYPE_p_double.getCPtr(side), SWIGTYPE_p_double.getCPtr(lead));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overload taking ntax, this one passes no wrapped object and makes no
  /// pending-exception check.
  /// </summary>
  public void ComputeToolAxisFromAngles(double side, double lead) {
    CorePINVOKE.PathPoint_ComputeToolAxisFromAngles__SWIG_0(swigCPtr, side, lead);
  }

  public void ComputeToolAxisFromAngles(SWIGTYPE_p_Point3D ntax, double side, double lead) {
    CorePINVOKE.PathPoint_ComputeToolAxisFromAngles__SWIG_1(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(ntax), side, lead);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both outputs come back through caller-supplied Point3D wrappers, and a native error is
  /// rethrown after the call.
  /// </summary>
  public void GetNormalizedReferenceAndLateralDir(SWIGTYPE_p_Point3D nmRefDir, SWIGTYPE_p_Point3D latDir) {
    CorePINVOKE.PathPoint_GetNormalizedReferenceAndLateralDir(swigCPtr, SWIGTYPE_p_Point3D.getCPtr(nmRefDir), SWIGTYPE_p_Point3D.getCPtr(latDir));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathPoint() : this(CorePINVOKE.new_PathPoint(), true) {
  }

}

}
