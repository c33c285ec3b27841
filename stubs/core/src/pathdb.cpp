/*
 * Stand-in for the native engine: pathdb entry points.
 */
#include "core.h"

using namespace c5x;

SWIGEXPORT char *CSharp_Peltalix_NameProvider_GetNewName__SWIG_0(void *jarg1, char *jarg2, unsigned int jarg3) {
  return SWIG_csharp_string("");
}

SWIGEXPORT char *CSharp_Peltalix_NameProvider_GetNewName__SWIG_1(void *jarg1, char *jarg2) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void CSharp_Peltalix_ObrerenVectorPathPtr_Add(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ObrerenVectorPathPtr_getitem(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_ObrerenVectorPathPtr_size(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_ObrerenVectorPathRef_Add(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ObrerenVectorPathRef_getitem(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_ObrerenVectorPathRef_size(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddGroup__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddGroup__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddPath__SWIG_0(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddPath__SWIG_1(void *jarg1, void *jarg2, char *jarg3) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddToolParam(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CopyPath__SWIG_0(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CopyPath__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CreateDefaultToolParam(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_DbgCheckIntegrity(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetDefaultToolParam(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetExt(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetFilteredGroups(void *jarg1, unsigned int jarg2, unsigned int jarg3, unsigned int jarg4, unsigned int jarg5, unsigned int jarg6, void *jarg7) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetGroup__SWIG_0(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetGroup__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithOpIdn(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithPath(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithToolParam(void *jarg1, void *jarg2, void *jarg3) {
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbGroups(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbPaths(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbToolParams(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetOrCreateDefaultGroup(void *jarg1) {
  return 0;
}

SWIGEXPORT char *CSharp_Peltalix_PathDatabase_GetPathCopyName(void *jarg1, char *jarg2) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPathGroupList(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPathList(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPath__SWIG_0(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPath__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParamList(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParam__SWIG_0(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParam__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_Init__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_Init__SWIG_1(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathDatabase_IsEmpty(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewGroup__SWIG_0(void *jarg1, char *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewGroup__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewPath__SWIG_0(void *jarg1, char *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewPath__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewToolParam(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemoveGroup(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemovePath__SWIG_0(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemovePath__SWIG_1(void *jarg1, void *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_ReplacePath(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_SetExt(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_UpdateGroups(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_Clone(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_GetSyncParamsMap(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_GetToolParamId(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_HasNonEmptyPath(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_HasPathsGeomChanged(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_Init(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsChecked(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsEmpty(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsTheDefault(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_New() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_PathRef_id_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_PathRef_id_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_PathRef_inverted_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_PathRef_inverted_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_SetPathsGeomChecksum(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_SetSyncParamsMap(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_SetToolParamId(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_id_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_id_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT char *CSharp_Peltalix_PathGroup_name_get(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_name_set(void *jarg1, char *jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_PathGroup_op_idn_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_op_idn_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_paths_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_paths_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_PathNameProvider_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_Check(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Path_Clone(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_ComputeChecksum(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_Copy(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_Path_FindModifierByType(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetBasePathGeom(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetFinalPathGeom(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetGeneratedPath(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifier(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifierParentPathGeom(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifierPathGeom(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_Path_GetModifiersCount(void *jarg1) {
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_Path_GetSuggestedModifierInsertionPoint(void *jarg1, int jarg2) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_Init(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Path_InsertModifier(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsChecked(void *jarg1) {
  return 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsVisible(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_New__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_Path_New__SWIG_1() {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_RemoveModifer(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Path_SetBasePathGeom(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Path_SetGeneratedPath(void *jarg1, void *jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_0(void *jarg1, int jarg2, void *jarg3) {
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_1(void *jarg1, int jarg2) {
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_2(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_bVisible_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_bVisible_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_Path_colorLink_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_colorLink_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_Path_colorTilt_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_colorTilt_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_Path_iPersoSort_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_iPersoSort_set(void *jarg1, int jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_Path_id_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_id_set(void *jarg1, void *jarg2) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_isPointPath_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_isPointPath_set(void *jarg1, unsigned int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_Path_level_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_level_set(void *jarg1, int jarg2) {
}

SWIGEXPORT int CSharp_Peltalix_Path_mask20_get(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_Path_mask20_set(void *jarg1, int jarg2) {
}

SWIGEXPORT char *CSharp_Peltalix_Path_name_get(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void CSharp_Peltalix_Path_name_set(void *jarg1, char *jarg2) {
}

SWIGEXPORT void *CSharp_Peltalix_ToolParamNameProvider_SWIGUpcast(void *jarg1) {
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_delete_NameProvider(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ObrerenVectorPathPtr(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ObrerenVectorPathRef(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_Path(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathDatabase(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathDatabase_Ext(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGroup(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGroup_PathRef(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_PathNameProvider(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_ToolParamNameProvider(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_delete_uuid(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_new_ObrerenVectorPathPtr() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ObrerenVectorPathRef() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase_Ext() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase__SWIG_1(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_1(void *jarg1, unsigned int jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_2(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathNameProvider(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_0(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_1() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_2(void *jarg1, void *jarg2) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_ToolParamNameProvider(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_0() {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_1(void *jarg1) {
  return 0;
}

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_2(void *jarg1) {
  return 0;
}

SWIGEXPORT char *CSharp_Peltalix_uuid_ToString(void *jarg1) {
  return SWIG_csharp_string("");
}

SWIGEXPORT void CSharp_Peltalix_uuid_clear(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_uuid_generate(void *jarg1) {
}
