/*
 * Collects static entry points into the native engine for fitting curves and control points from
 * path point lists, locating indices and extended ranges on paths, filtering path lists, smoothing
 * paths and opening the engine's user interfaces. Each call converts its wrapper arguments to
 * native handles, and a null wrapper is passed as a zero handle. Most calls then rethrow any
 * exception the native side queued. The public constants are read from the native library once,
 * during static initialisation, so they hold whatever values the engine exports.
 */
namespace Peltalix {
public class Core {
  /// <summary>
  /// Results go into the caller-supplied curves and ctrPts vectors, and chordTol and angleTol are
  /// passed unchanged to the native fitter.
  /// </summary>
  public static void ConvertPathPointListToCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t pts, SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t curves, SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__CtrPoint_t ctrPts, double chordTol, double angleTol) {
    CorePINVOKE.ConvertPathPointListToCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t.getCPtr(pts), SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t.getCPtr(curves), SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__CtrPoint_t.getCPtr(ctrPts), chordTol, angleTol);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and end are passed straight through as indices into pts, and both the returned flag and
  /// the filled subCurve come from the native side.
  /// </summary>
  public static bool ConvertPathPointsToLineCurve(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t pts, int start, int end, PathGeom.SubCurve subCurve) {
    bool ret = CorePINVOKE.ConvertPathPointsToLineCurve(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t.getCPtr(pts), start, end, PathGeom.SubCurve.getCPtr(subCurve));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void ConvertPathPointsToPolylineCurve(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t pts, int start, int end, PathGeom.SubCurve subCurve, double chordTol, double angleTol) {
    CorePINVOKE.ConvertPathPointsToPolylineCurve(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t.getCPtr(pts), start, end, PathGeom.SubCurve.getCPtr(subCurve), chordTol, angleTol);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same curve and control-point vector types that ConvertPathPointListToCurves fills,
  /// so that function's outputs can be passed here directly.
  /// </summary>
  public static void ComputeCtrPtsForCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t curves, SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__CtrPoint_t ctrPts) {
    CorePINVOKE.ComputeCtrPtsForCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t.getCPtr(curves), SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__CtrPoint_t.getCPtr(ctrPts));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on the given vector itself and returns nothing.
  /// </summary>
  public static void ReverseSubCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t subCurves) {
    CorePINVOKE.ReverseSubCurves(SWIGTYPE_p_ObrerenVectorT_c5x__PathGeom__SubCurve_t.getCPtr(subCurves));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native index for loc within pts, and any pending native exception is thrown before
  /// the value is returned.
  /// </summary>
  public static int FindLocationIndex(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t pts, PathLocation loc) {
    int ret = CorePINVOKE.FindLocationIndex(SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t.getCPtr(pts), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resulting range is written into extRange, and mode is sent to native code as its
  /// underlying integer value.
  /// </summary>
  public static bool GetExtendedRange(PathRange extRange, Path path, PathLocation loc, ExtRangeMode mode) {
    bool ret = CorePINVOKE.GetExtendedRange(PathRange.getCPtr(extRange), Path.getCPtr(path), PathLocation.getCPtr(loc), (int)mode);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetDragCase(Path path, PathRange range, PathLocation loc) {
    int ret = CorePINVOKE.GetDragCase(Path.getCPtr(path), PathRange.getCPtr(range), PathLocation.getCPtr(loc));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The UI and status calls from here through OpenC5XWpfUI never check for a pending native
  /// exception, unlike the path calls.
  /// </summary>
  public static void OpenC5XUI(int ftSubFunc) {
    CorePINVOKE.OpenC5XUI(ftSubFunc);
  }

  public static bool IsC5XRunning() {
    bool ret = CorePINVOKE.IsC5XRunning();
    return ret;
  }

  public static bool CanC5XFuncRun(int ftCode) {
    bool ret = CorePINVOKE.CanC5XFuncRun(ftCode);
    return ret;
  }

  public static void OpenC5XWpfUI(int ftSubFunc, bool takeRights) {
    CorePINVOKE.OpenC5XWpfUI__SWIG_0(ftSubFunc, takeRights);
  }

  /// <summary>
  /// Calls a separate native overload instead of passing a default takeRights, so the value used is
  /// whatever the native side applies.
  /// </summary>
  public static void OpenC5XWpfUI(int ftSubFunc) {
    CorePINVOKE.OpenC5XWpfUI__SWIG_1(ftSubFunc);
  }

  /// <summary>
  /// bChecked and bNotEmpty are passed as flags to the native filter, which fills pathsCheckedOut,
  /// and the returned int comes back unchanged.
  /// </summary>
  public static int GetFilteredPathes(ObrerenVectorPathPtr pathListIn, bool bChecked, bool bNotEmpty, ObrerenVectorPathPtr pathsCheckedOut) {
    int ret = CorePINVOKE.GetFilteredPathes(ObrerenVectorPathPtr.getCPtr(pathListIn), bChecked, bNotEmpty, ObrerenVectorPathPtr.getCPtr(pathsCheckedOut));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsAllChecked(ObrerenVectorPathPtr pathListIn) {
    bool ret = CorePINVOKE.IsAllChecked(ObrerenVectorPathPtr.getCPtr(pathListIn));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MakeSmoothPath and MakeSmoothPath2 take identical arguments but call different native
  /// functions, and both write their output into smoothPath.
  /// </summary>
  public static void MakeSmoothPath(SWIGTYPE_p_ObrerenVectorT_c5x__ptSM_t smoothPath, Path pathFull, double step) {
    CorePINVOKE.MakeSmoothPath(SWIGTYPE_p_ObrerenVectorT_c5x__ptSM_t.getCPtr(smoothPath), Path.getCPtr(pathFull), step);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void MakeSmoothPath2(SWIGTYPE_p_ObrerenVectorT_c5x__ptSM_t smoothPath, Path pathFull, double step) {
    CorePINVOKE.MakeSmoothPath2(SWIGTYPE_p_ObrerenVectorT_c5x__ptSM_t.getCPtr(smoothPath), Path.getCPtr(pathFull), step);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each readonly field is fetched from native code during static initialisation, so the first use
  /// of Core calls into the native library even when only a constant is read.
  /// </summary>
  public static readonly int M20_CHECKED = CorePINVOKE.M20_CHECKED_get();
  public static readonly int M20_INVERSE_OFFSET_TOOL = CorePINVOKE.M20_INVERSE_OFFSET_TOOL_get();
  public static readonly int M20_PATH_FILLET = CorePINVOKE.M20_PATH_FILLET_get();
  public static readonly int M_PATH_WIDTH = CorePINVOKE.M_PATH_WIDTH_get();
  public static readonly int M_PATH_COLOR_LINK = CorePINVOKE.M_PATH_COLOR_LINK_get();
  public static readonly int M_PATH_COLOR_TILT = CorePINVOKE.M_PATH_COLOR_TILT_get();
  public static readonly int M_PATH_LEVEL = CorePINVOKE.M_PATH_LEVEL_get();
  public static readonly int M_PATH_TILT_LENGTH = CorePINVOKE.M_PATH_TILT_LENGTH_get();
  /// <summary>
  /// The color names map to int values exported by the native engine, not to System.Drawing colors.
  /// </summary>
  public static readonly int BLACK = CorePINVOKE.BLACK_get();
  public static readonly int BLUE = CorePINVOKE.BLUE_get();
  public static readonly int GREEN = CorePINVOKE.GREEN_get();
  public static readonly int CYAN = CorePINVOKE.CYAN_get();
  public static readonly int RED = CorePINVOKE.RED_get();
  public static readonly int MAGENTA = CorePINVOKE.MAGENTA_get();
  public static readonly int BROWN = CorePINVOKE.BROWN_get();
  public static readonly int WHITE = CorePINVOKE.WHITE_get();
  public static readonly int DK_GRAY = CorePINVOKE.DK_GRAY_get();
  public static readonly int LT_BLUE = CorePINVOKE.LT_BLUE_get();
  public static readonly int LT_GREEN = CorePINVOKE.LT_GREEN_get();
  public static readonly int LT_CYAN = CorePINVOKE.LT_CYAN_get();
  public static readonly int LT_RED = CorePINVOKE.LT_RED_get();
  public static readonly int LT_MAGENTA = CorePINVOKE.LT_MAGENTA_get();
  public static readonly int YELLOW = CorePINVOKE.YELLOW_get();
  public static readonly int BR_WHITE = CorePINVOKE.BR_WHITE_get();
  
  /// <summary>
  /// The class has only static members, and this constructor creates an instance that holds no
  /// native state.
  /// </summary>
  public Core() {
  }

}

}
