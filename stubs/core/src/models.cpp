/*
 * Stand-in for the native engine: models entry points.
 */
#include "core.h"

using namespace c5x;

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Create(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_DefaultConfig(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetAllEdges(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetNbRedos(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetNbUndos(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetSplLinArc(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_CreateEdges_GetTChord(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_CreateEdges_GetTolConf(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_CreateEdges_New() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Redo(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_CreateEdges_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetAllEdges(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetSplLinArc(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetTChord(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetTolConf(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Undo(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_DebugWindowModel_New() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_DebugWindowModel_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_Do(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_assemblyEnabled_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_assemblyEnabled_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_assemblyLevel_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_assemblyLevel_set(void *jarg1, int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_dbgMode_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_dbgMode_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceAngle_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceAngle_set(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_freeSpaceEnabled_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceEnabled_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceHeight_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceHeight_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceRadius_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceRadius_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceWidth_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceWidth_set(void *jarg1, double jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_inputLinesLevel_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_inputLinesLevel_set(void *jarg1, int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_isMetric_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_isMetric_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_nestingEnabled_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_nestingEnabled_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_nestingLevel_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_nestingLevel_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_plateThick_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_plateThick_set(void *jarg1, double jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_showHiddenOutline_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_showHiddenOutline_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_sideChamferDistToBorder_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferDistToBorder_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_sideChamferDistToFloor_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferDistToFloor_set(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_sideChamferEnabled_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferEnabled_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_slotBelowOn_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotBelowOn_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_slotFitOffset_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotFitOffset_set(void *jarg1, double jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_slotHeight_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotHeight_set(void *jarg1, double jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_stackedHoldersEnabled_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_stackedHoldersEnabled_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_stackedHoldersStartLevel_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_stackedHoldersStartLevel_set(void *jarg1, int jarg2) {
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_tolerance_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_tolerance_set(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Fixture_BuildHolders(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Fixture_CreateGeometry(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Fixture_EditLayout(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Fixture_GetShowHiddenOutline(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Fixture_IsLayoutDefined(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_New() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Fixture_SetShowHiddenOutline(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_cfg_get() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Fixture_cfg_set(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_CreateCorners(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_DeleteCorners(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetBrkCurvCorn(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetCurrentModeType(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetDynamicEdgeUpdate(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetEdgeMode(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetExtMode(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetNbRedos(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetNbUndos(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetPreview(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetShowInteriorEdges(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetTangMode(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_GetUserTool(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_New() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_OnUiEvent(void *jarg1, char *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_Redo(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetBrkCurvCorn(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetCurrentModeType(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetDynamicEdgeUpdate(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetEdgeMode(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetExtMode(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetPreview(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetShowInteriorEdges(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetTangMode(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_Undo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_UpdatePreview(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_ModelBase_New() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_ApplyChanges(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_DeleteCorners(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_DoCorners(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_ExitEditMode(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetAdaptedTessMode(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetCurrentCmdType(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetCurrentMode(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDebugMsgHits(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDebugNumbers(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDisplayPoints(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDoTrimCorners(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDrawBaseSurf(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetNbRedos(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetNbUndos(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetShowOnly(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetUseKeyboardCommands(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_GetUserTool(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_New() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_OnUiEvent(void *jarg1, char *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_Redo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_RepaintGraphics(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetAdaptedTessMode(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetCurrentCmdType(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDebugMsgHits(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDebugNumbers(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDisplayPoints(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDoTrimCorners(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDrawBaseSurf(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetShowOnly(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetUseKeyboardCommands(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_Undo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_CreateEdges(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_DebugWindowModel(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Fixture(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_FixtureCfg(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_JuncSurf(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ModelBase(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_TrimEditor(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_new_FixtureCfg() {
  return 0;
}
