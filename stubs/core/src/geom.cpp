/*
 * Stand-in for the native engine: geom entry points.
 */
#include "core.h"

using namespace c5x;

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_Next(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_m_currentPathPt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_AxisIterator_m_currentPathPt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_m_current_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_AxisIterator_m_current_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_m_end_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_AxisIterator_m_end_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_m_geom_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_AxisIterator_m_geom_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_m_start_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_AxisIterator_m_start_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_BLACK_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_BLUE_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_BROWN_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_BR_WHITE_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_CYAN_get() {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_CanC5XFuncRun(int jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ComputeCtrPtsForCurves(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ConvertPathPointListToCurves(void *jarg1, void *jarg2, void *jarg3, double jarg4, double jarg5) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_ConvertPathPointsToLineCurve(void *jarg1, int jarg2, int jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ConvertPathPointsToPolylineCurve(void *jarg1, int jarg2, int jarg3, void *jarg4, double jarg5, double jarg6) {
}

SWIGEXPORT int CSharp_Peltalix_DK_GRAY_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_FindLocationIndex(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_GREEN_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_GetDragCase(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_GetExtendedRange(void *jarg1, void *jarg2, void *jarg3, int jarg4) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_GetFilteredPathes(void *jarg1, unsigned int jarg2, unsigned int jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_I1_i0_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I1_i0_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_I2_i0_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I2_i0_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_I2_i1_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I2_i1_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_I3_i0_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I3_i0_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_I3_i1_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I3_i1_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_I3_i2_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_I3_i2_set(void *jarg1, int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_IsAllChecked(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_IsC5XRunning() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_LT_BLUE_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_LT_CYAN_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_LT_GREEN_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_LT_MAGENTA_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_LT_RED_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M20_CHECKED_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M20_INVERSE_OFFSET_TOOL_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M20_PATH_FILLET_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_MAGENTA_get() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_M_IntPt_ks_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_IntPt_ks_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_M_IntPt_pt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_IntPt_pt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_M_IntPt_turnRight_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_IntPt_turnRight_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_M_PATH_COLOR_LINK_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M_PATH_COLOR_TILT_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M_PATH_LEVEL_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M_PATH_TILT_LENGTH_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_M_PATH_WIDTH_get() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_M_ptNrmUv_nm_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_ptNrmUv_nm_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_M_ptNrmUv_pt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_ptNrmUv_pt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_M_ptNrmUv_uv_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_ptNrmUv_uv_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_M_ptUv_pt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_ptUv_pt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_M_ptUv_uv_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_ptUv_uv_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_M_sewNext_ixfc_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_sewNext_ixfc_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_M_sewNext_ixtp_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_M_sewNext_ixtp_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_MakeSmoothPath(void *jarg1, void *jarg2, double jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_MakeSmoothPath2(void *jarg1, void *jarg2, double jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XUI(int jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XWpfUI__SWIG_0(int jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XWpfUI__SWIG_1(int jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_AddSubCurve__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_AddSubCurve__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Clear(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ClearCache(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Clone(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ComputeChecksum(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathGeom_CountSpans(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_CtrPoint_headAngle_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPoint_headAngle_set(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_CtrPoint_loc_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPoint_loc_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_CtrPoint_tax_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPoint_tax_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_hasTwin_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_hasTwin_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathGeom_CtrPtStatus_indexCtrPt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_indexCtrPt_set(void *jarg1, int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPtDeletable_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPtDeletable_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPtInsertable_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPtInsertable_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isCtrPt_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isDoubleCrPtInsertable_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isDoubleCrPtInsertable_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isInsertBreakingCurve_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isInsertBreakingCurve_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isTwinConnected_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isTwinConnected_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CtrPtStatus_isTwinCtrVector_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_isTwinCtrVector_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_CtrPtStatus_locTwin_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_CtrPtStatus_locTwin_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CurvilinearToLocation__SWIG_0(void *jarg1, double jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CurvilinearToLocation__SWIG_1(void *jarg1, int jarg2, double jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Cut__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Cut__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_DirectAccess_GetCtrPts(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_DirectAccess_GetSubCurves(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_DirectAccess_MarkModified(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_End(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathGeom_EvalDirs(void *jarg1, void *jarg2, int jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ExtractSubPath(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FindClosestPathPoint(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FindClosestPathPointInView(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FixRangeExtremities(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FixRangeExtremity(void *jarg1, void *jarg2, unsigned int jarg3) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_GetAngleTol(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_GetChordTol(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_GetCtrPtStatus(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetCtrPts(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetPointInfo__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetPointInfo__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetRange(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetSubCurves(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetTessellation__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_GetTessellation__SWIG_1(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_GetTessellation__SWIG_2(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetToolAxis(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_InsertCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_InsertCtrVector__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsClosed(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsCtrVector(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsEmpty(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsValidLocation(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_Length(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Merge(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyAll(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_2(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_3(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVectorCircular__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVectorCircular__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_RemoveCtrVector(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ReplaceCurve(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ReverseVectorDir(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Reverse__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Reverse__SWIG_1(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Separate(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SetAngleTol(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_SetAxisAngles(void *jarg1, void *jarg2, double jarg3, double jarg4, double jarg5) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SetChordTol(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_SetStartPoint(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Split(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Start(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_Init(void *jarg1, void *jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_SubCurve_clStartInCurve_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_clStartInCurve_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_SubCurve_clStartInPath_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_clStartInPath_set(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_SubCurve_curve_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_curve_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_SubCurve_end_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_end_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_SubCurve_length_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_length_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_SubCurve_start_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_start_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_TessPtInfo_coef_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_TessPtInfo_coef_set(void *jarg1, double jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathGeom_TessPtInfo_index_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_TessPtInfo_index_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_TessPtInfo_pt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_TessPtInfo_pt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Transform(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_UpdateRefDir__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_UpdateRefDir__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathLocation_Index(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_PathLocation_Param(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathLocation_Set(void *jarg1, int jarg2, double jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathLocation_SetIndex(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_Clear(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentLocation(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentPath(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentPathPoint(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_HasReachedEnd(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_Init(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_NextInCurrentPath__SWIG_0(void *jarg1, unsigned int jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_NextInCurrentPath__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_Next__SWIG_0(void *jarg1, unsigned int jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_Next__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_ResetPos(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_SetCurrentPos(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeSideLeadAngles(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeToolAxisFromAngles__SWIG_0(void *jarg1, double jarg2, double jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeToolAxisFromAngles__SWIG_1(void *jarg1, void *jarg2, double jarg3, double jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetNormalRef(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetNormalizedReferenceAndLateralDir(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetToolRef(void *jarg1, void *jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathPoint_angHeader_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_angHeader_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathPoint_curvilinear_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_curvilinear_set(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPoint_isAxis_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_isAxis_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPoint_loc_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_loc_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathPoint_modId_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_modId_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPoint_nm_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_nm_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPoint_pt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_pt_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPoint_tax_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_tax_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathPoint_tg_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_tg_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathRange_End(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_EndIncluded(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_IsFullPath(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_IsSinglePoint(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathRange_Resolve(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathRange_Start(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_StartIncluded(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSpanIterator_Next(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_Clear(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_Path_ComputeGeomChecksum(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_End(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_GetPointInfo(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetRange(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetTessellation(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsAxis(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsClosed(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsEmpty(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsEndPoint(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsPointPath(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsValidLocation(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_Path_Length(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_NextCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_NextCtrVector__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_Reverse(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_SetClosedPathStartPoint(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_Start(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_Transform(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PosIndPl_Clear(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PosIndPl_IsValid(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PosIndPl_index_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PosIndPl_index_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PosIndPl_param_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PosIndPl_param_set(void *jarg1, double jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PosIndPl_seg_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PosIndPl_seg_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_RED_get() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ReverseSubCurves(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_WHITE_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_YELLOW_get() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_delete_AxisIterator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_CoordReferential(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_I1(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_I2(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_I3(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_JoinMode(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_LocConverter(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_M_IntPt(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_M_ptNrmUv(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_M_ptUv(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_M_sewNext(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_McXMatrix(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_OffsetCornerMode(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_OffsetMode(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom_CtrPoint(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom_CtrPtStatus(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom_DirectAccess(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom_SubCurve(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom_TessPtInfo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathLocation(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathPoint(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathPointIterator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathRange(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathSpanIterator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PosIndPl(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ptSM(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_new_AxisIterator(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_CoordReferential() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_I1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_I2() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_I3() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_JoinMode() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_LocConverter() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_M_IntPt() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_M_ptNrmUv() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_M_ptUv() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_M_sewNext() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_McXMatrix() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetCornerMode() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetMode() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_1(void *jarg1, void *jarg2, double jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_2(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPtStatus() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_DirectAccess(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_SubCurve() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_TessPtInfo() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_1(double jarg1, double jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_10(void *jarg1, void *jarg2, double jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_11(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_2(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_3(void *jarg1, double jarg2, double jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_4(void *jarg1, double jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_5(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_6(void *jarg1, double jarg2, double jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_7(void *jarg1, double jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_8(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_9(void *jarg1, void *jarg2, double jarg3, double jarg4) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_1(int jarg1, double jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_2(int jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathPoint() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathPointIterator() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_0(void *jarg1, unsigned int jarg2, void *jarg3, unsigned int jarg4) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_1(void *jarg1, void *jarg2, unsigned int jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_2(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_3(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_4() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathSpanIterator(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PosIndPl() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ptSM() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_ptSM_kPath_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ptSM_kPath_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_ptSM_lambda_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ptSM_lambda_set(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ptSM_p5_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ptSM_p5_set(void *jarg1, void *jarg2) {
}
