/*
 * Stand-in for the native engine: app entry points.
 */
#include "core.h"

using namespace c5x;

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_Draw(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_OnPathSelected(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_Repaint(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_SetUserTool(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_gv_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_gv_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_simu_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_simu_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_wb_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_wb_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnChange(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnChangeSwigExplicitC5XModelCallbacks(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnModification(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnModificationSwigExplicitC5XModelCallbacks(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_director_connect(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Close(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_CloseSwigExplicitC5XSidebarUI(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Create(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Exited(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5XSidebarUI_IsCreated(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Resize(void *jarg1, int jarg2, int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_ResizeSwigExplicitC5XSidebarUI(void *jarg1, int jarg2, int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_director_connect(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_EnablePathSelection(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_InitContext(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5XUserTool_OnCancel(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnEnable(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseDoubleClick(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseDown(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseMove(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseUp(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnPathSelection(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnPathSelectionUpdate(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_C5XUserTool_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5xUserToolBase_OnCancel(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5xUserToolBase_bDisableDrawMain_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_C5xUserToolBase_bDisableDrawMain_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_GeneratedPath_Clone(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_GeneratedPath_ToPathGeom(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_GeneratedPath_Transform(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_ComputePreviewPaths(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_FilterSmallArea(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_FlipVectorDir_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_FlipVectorDir_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbPaths(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbPathsSelected(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbSurfaces(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_PathAutoModel_GetRadiusFilter(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_Plug(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosLeft_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosLeft_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosMax_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosMax_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosMin_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosMin_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosRight_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosRight_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SaveExit(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SelectAll(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SelectSubSetSurfaces(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SetSelectionRange(void *jarg1, int jarg2, int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_UnPlug(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_IncrLevel_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_IncrLevel_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_LevelStart_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_LevelStart_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_bFilterRadiusEnable_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_bFilterRadiusEnable_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_PathAutoModel_m_bFilterRadiusValue_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_bFilterRadiusValue_set(void *jarg1, double jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_materialSide_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_materialSide_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetCurrentPath(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetCurrentPathPoint(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetPosition(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Simulation_IsRunning(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Simulation_NextPrevious(void *jarg1, unsigned int jarg2, unsigned int jarg3) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Restart(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetPosition(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetSimulatedPaths(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetSpeed__SWIG_0(void *jarg1, void *jarg2, int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetSpeed__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Start(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Step(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Stop(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_Simulation_nbSpeedMax_get() {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_Simulation_timeSleep1_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Simulation_timeSleep1_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_Close(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_Open(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendEvent(void *jarg1, char *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendExitedEvent(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendUiEvent(void *jarg1, char *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_director_connect(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void *CSharp_Peltalix_WrappedHWND_getHWND(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XAppModel(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XModelCallbacks(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XSidebarUI(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XUserTool(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_C5xUserToolBase(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_GeneratedPath(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathAutoModel(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Simulation(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_UiProxyBase(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_WrappedHWND(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XAppModel(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XModelCallbacks() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XSidebarUI() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XUserTool() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathAutoModel(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_Simulation() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_UiProxyBase() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_WrappedHWND() {
  return 0;
}
