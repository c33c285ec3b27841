/*
 * Stand-in for the native engine: workbench entry points.
 */
#include "core.h"

using namespace c5x;

SWIGEXPORT void *CSharp_Peltalix_ClosePathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_CopyPathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_CopyPathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_CopyPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FuncPathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_FuncPathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_FuncPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FuncRangeOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_FuncRangeOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_FuncRangeOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_FuncSelOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_FuncSelOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_FuncSelOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_IdentifyFeaturePathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_IdentifyFeaturePathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_IdentifyFeaturePathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_InsertAxisOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddEditedPath(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddNewPath(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddRemovedPath(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_BuildModificationList(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_Clear(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_ModificationTracker_CreateUndoObject(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_ModificationTracker_GroupsChanged(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_ModificationTracker_IsEmpty(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_MakeDiffFromSavedPaths(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePath(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePathGroups(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePaths(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SaveSelection(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_OffsetPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetCornerMode(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetTangentOffset(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetZOffset(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Operator_GetInputSel(void *jarg1) {
  return 0;
}

SWIGEXPORT char *CSharp_Peltalix_Operator_GetName(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void *CSharp_Peltalix_Operator_GetOutputSel(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Operator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Operator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Operator_SetInput(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ParamAccess_GetParam(void *jarg1, char *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ParamAccess_SetParam(void *jarg1, char *jarg2, void *jarg3) {
}

SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetConflicts(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetLeftValuesToCopy(void *jarg1, unsigned int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetRightValuesToCopy(void *jarg1, unsigned int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetLMinusR(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetModified(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetRMinusL(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Add(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_AddRange(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Clear(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Insert(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_RemoveAt(void *jarg1, int jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathModificationList_capacity(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathModificationList_getitem(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathModificationList_getitemcopy(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_reserve(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_setitem(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathModificationList_size(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathModification_GetPathId(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathModification_GetType(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Add(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_AddOrRemoveLoc(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_AddRange(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Clear(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_DebugCheckNoError(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_DistinguishLoc(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetLocation(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathSelection_GetPathCount(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_GetPathList(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPathRangeList(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPath__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPath__SWIG_1(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathSelection_GetPointIndex(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_HasNonEmptyRange(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Init__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Init__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsFullPathSelected(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsInSelection__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsInSelection__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsSame(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsValid(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Merge(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_RemoveRange(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_SetLocationUnique(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_RemoveAxisOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ReprojectPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ReversePathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_SeparatePathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SeparatePathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_SeparatePathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_SetAnglesOperator_AngleNotSet_get() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_SetAnglesOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetHeaderAngle(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetLeadAngle(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetSideAngle(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_SetAxisDirOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_SetAxisDirOperator_SetDirection(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_SetRefDirOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirection(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirectionByPoint__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirectionByPoint__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetMode(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_SetStartPointOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_SplitPathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_SplitPathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_SplitPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_StraightenOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_StraightenOperator_SetRemoveAxis(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_StraightenOperator_StraightenPathPoints(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_Copy(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetAssembly(void *jarg1) {
  return 0;
}

SWIGEXPORT char *CSharp_Peltalix_ToolParam_GetDecoratedName(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT unsigned int CSharp_Peltalix_ToolParam_GetDisplayHolder(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetId(void *jarg1) {
  return 0;
}

SWIGEXPORT char *CSharp_Peltalix_ToolParam_GetName(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetParam(void *jarg1, char *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetParamsMap(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_ToolParam_GetPathOffsetLateral(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_ToolParam_GetToolSide(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_ToolParam_GetZToolOffset(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_New() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetAssembly(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetDefaults(unsigned int jarg1, double jarg2, double jarg3, int jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetDisplayHolder(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetId(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetName(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetParam(void *jarg1, char *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetPathOffsetLateral(void *jarg1, double jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetToolSide(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetZToolOffset(void *jarg1, double jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_TranslatePathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_TranslatePathOperator_SetTranslation(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_AddNewPath(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_ChangeWidthColorLevel(void *jarg1, int jarg2, unsigned int jarg3, unsigned int jarg4) {
}

SWIGEXPORT int CSharp_Peltalix_Workbench_Change_id_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Change_id_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_CheckAllPaths(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_CreateUndoAndDispatchModifications(void *jarg1, void *jarg2, char *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DispatchModifications(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DrawFullTool(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DrawSimulate(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DrawToolAssembly(void *jarg1, int jarg2, int jarg3, int jarg4, int jarg5) {
}

SWIGEXPORT double CSharp_Peltalix_Workbench_GetCollisionChordPart(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentLocation(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentPath(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentToolParam(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartCollisionData(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartProjectionData(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartTopology(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPathDB(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPathProjectionTool(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetSelection(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetTool(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetUndoStack(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Workbench_HasCollisionBeenDetected(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_InvertAllChecksPaths(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Workbench_IsToolVisible(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_MoveTool__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_MoveTool__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_New(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_OnToolParamEdited(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Redo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RefreshCollisionTool(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_ResetPathCurentlocation(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RunOperator(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RunOperatorOnSelection(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_2(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_3(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_4(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentToolParam__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentToolParam__SWIG_1(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetGeomData(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetPath_WidthColorLevel(void *jarg1, void *jarg2, int jarg3, unsigned int jarg4) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetSelection(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetToolMatrix(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_ToolMatrix(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Undo(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_UpdatePathsVisibility__SWIG_0(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_UpdatePathsVisibility__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_conf5_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_conf5_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_Run__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_Run__SWIG_1(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_XFormPathOperator_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_SetCopyMode(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_SetNbCopies(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_XForm(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ClosePathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_CopyPathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_FuncPathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_FuncRangeOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_FuncSelOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_IdentifyFeaturePathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_InsertAxisOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ModificationTracker(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_OffsetPathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Operator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamAccess(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamChangeFinder(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamsComparator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathModification(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathModificationList(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathSelection(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_RemoveAxisOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ReprojectPathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ReversePathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SeparatePathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SetAnglesOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SetAxisDirOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SetRefDirOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SetStartPointOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_SplitPathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_StraightenOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ToolParam(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_TranslatePathOperator(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Workbench(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Workbench_Change(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_XFormPathOperator(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_new_ClosePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ClosePathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_CopyPathOperator(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_FuncPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_FuncPathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_IdentifyFeaturePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_IdentifyFeaturePathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_0(unsigned int jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_1(unsigned int jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_2() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ModificationTracker() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetPathOperator__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetPathOperator__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ParamChangeFinder(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ParamsComparator(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_2(int jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_1(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_2(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathSelection() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_RemoveAxisOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_RemoveAxisOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ReprojectPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ReprojectPathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ReversePathOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ReversePathOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SeparatePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SeparatePathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAnglesOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAnglesOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_2(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_3(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_2(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_3(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetStartPointOperator__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetStartPointOperator__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SplitPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_SplitPathOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_StraightenOperator__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_StraightenOperator__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_TranslatePathOperator__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_TranslatePathOperator__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_Workbench_Change(int jarg1) {
  return 0;
}
