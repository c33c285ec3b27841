/*
 * Stand-in for the native engine: models entry points.
 */
#include "models.h"

#include <algorithm>

using namespace c5x;

FixtureCfg Fixture::cfg;

/* Models made by New belong to the engine, as a host's tools do; delete_X frees one once. */
static std::vector<std::unique_ptr<ModelBase>> &EngineModels() {
  static std::vector<std::unique_ptr<ModelBase>> models;
  return models;
}

template <class T> static void *NewModel() {
  T *m = new T;
  EngineModels().emplace_back(m);
  return m;
}

static void DeleteModel(ModelBase *m) {
  auto &v = EngineModels();
  auto it = std::find_if(v.begin(), v.end(), [m](const std::unique_ptr<ModelBase> &p) { return p.get() == m; });
  if (it != v.end()) v.erase(it);
  else delete m;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Create(void *jarg1) {
  CreateEdges *m = (CreateEdges *)jarg1;
  std::vector<EdgeSettings> sets = m->edges.cur;
  sets.push_back(m->settings);
  m->edges.Do(sets);
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_DefaultConfig(void *jarg1) {
  ((CreateEdges *)jarg1)->settings = EdgeSettings();
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetAllEdges(void *jarg1) {
  return ((CreateEdges *)jarg1)->settings.allEdges;
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetNbRedos(void *jarg1) {
  return (int)((CreateEdges *)jarg1)->edges.redos.size();
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetNbUndos(void *jarg1) {
  return (int)((CreateEdges *)jarg1)->edges.undos.size();
}

SWIGEXPORT int CSharp_Peltalix_CreateEdges_GetSplLinArc(void *jarg1) {
  return ((CreateEdges *)jarg1)->settings.splLinArc;
}

SWIGEXPORT double CSharp_Peltalix_CreateEdges_GetTChord(void *jarg1) {
  return ((CreateEdges *)jarg1)->settings.tChord;
}

SWIGEXPORT double CSharp_Peltalix_CreateEdges_GetTolConf(void *jarg1) {
  return ((CreateEdges *)jarg1)->settings.tolConf;
}

SWIGEXPORT void *CSharp_Peltalix_CreateEdges_New() {
  return NewModel<CreateEdges>();
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Redo(void *jarg1) {
  ((CreateEdges *)jarg1)->edges.Redo();
}

SWIGEXPORT void *CSharp_Peltalix_CreateEdges_SWIGUpcast(void *jarg1) {
  return (ModelBase *)(CreateEdges *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetAllEdges(void *jarg1, int jarg2) {
  ((CreateEdges *)jarg1)->settings.allEdges = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetSplLinArc(void *jarg1, int jarg2) {
  ((CreateEdges *)jarg1)->settings.splLinArc = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetTChord(void *jarg1, double jarg2) {
  ((CreateEdges *)jarg1)->settings.tChord = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_SetTolConf(void *jarg1, double jarg2) {
  ((CreateEdges *)jarg1)->settings.tolConf = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_CreateEdges_Undo(void *jarg1) {
  ((CreateEdges *)jarg1)->edges.Undo();
}

SWIGEXPORT void *CSharp_Peltalix_DebugWindowModel_New() {
  return NewModel<DebugWindowModel>();
}

SWIGEXPORT void *CSharp_Peltalix_DebugWindowModel_SWIGUpcast(void *jarg1) {
  return (ModelBase *)(DebugWindowModel *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_Do(void *jarg1, void *jarg2) {
  CParams *archive = (CParams *)jarg1;
  FixtureCfg *cfg = (FixtureCfg *)jarg2;
  SWIG_NULLCHECK(archive, );
  SWIG_NULLCHECK(cfg, );
  bool load = !archive->values.empty();
#define FIXTURE_CFG_DO(f) \
  if (load) cfg->f = (decltype(cfg->f))archive->values[#f]; \
  else archive->values[#f] = cfg->f;
  FIXTURE_CFG_FIELDS(FIXTURE_CFG_DO)
#undef FIXTURE_CFG_DO
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_assemblyEnabled_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->assemblyEnabled;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_assemblyEnabled_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->assemblyEnabled = jarg2 != 0;
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_assemblyLevel_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->assemblyLevel;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_assemblyLevel_set(void *jarg1, int jarg2) {
  ((FixtureCfg *)jarg1)->assemblyLevel = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_dbgMode_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->dbgMode;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_dbgMode_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->dbgMode = jarg2 != 0;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceAngle_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->freeSpaceAngle;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceAngle_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->freeSpaceAngle = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_freeSpaceEnabled_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->freeSpaceEnabled;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceEnabled_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->freeSpaceEnabled = jarg2 != 0;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceHeight_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->freeSpaceHeight;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceHeight_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->freeSpaceHeight = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceRadius_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->freeSpaceRadius;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceRadius_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->freeSpaceRadius = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_freeSpaceWidth_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->freeSpaceWidth;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_freeSpaceWidth_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->freeSpaceWidth = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_inputLinesLevel_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->inputLinesLevel;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_inputLinesLevel_set(void *jarg1, int jarg2) {
  ((FixtureCfg *)jarg1)->inputLinesLevel = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_isMetric_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->isMetric;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_isMetric_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->isMetric = jarg2 != 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_nestingEnabled_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->nestingEnabled;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_nestingEnabled_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->nestingEnabled = jarg2 != 0;
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_nestingLevel_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->nestingLevel;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_nestingLevel_set(void *jarg1, int jarg2) {
  ((FixtureCfg *)jarg1)->nestingLevel = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_plateThick_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->plateThick;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_plateThick_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->plateThick = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_showHiddenOutline_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->showHiddenOutline;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_showHiddenOutline_set(void *jarg1, int jarg2) {
  ((FixtureCfg *)jarg1)->showHiddenOutline = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_sideChamferDistToBorder_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->sideChamferDistToBorder;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferDistToBorder_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->sideChamferDistToBorder = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_sideChamferDistToFloor_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->sideChamferDistToFloor;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferDistToFloor_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->sideChamferDistToFloor = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_sideChamferEnabled_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->sideChamferEnabled;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_sideChamferEnabled_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->sideChamferEnabled = jarg2 != 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_slotBelowOn_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->slotBelowOn;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotBelowOn_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->slotBelowOn = jarg2 != 0;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_slotFitOffset_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->slotFitOffset;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotFitOffset_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->slotFitOffset = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_slotHeight_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->slotHeight;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_slotHeight_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->slotHeight = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_FixtureCfg_stackedHoldersEnabled_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->stackedHoldersEnabled;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_stackedHoldersEnabled_set(void *jarg1, unsigned int jarg2) {
  ((FixtureCfg *)jarg1)->stackedHoldersEnabled = jarg2 != 0;
}

SWIGEXPORT int CSharp_Peltalix_FixtureCfg_stackedHoldersStartLevel_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->stackedHoldersStartLevel;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_stackedHoldersStartLevel_set(void *jarg1, int jarg2) {
  ((FixtureCfg *)jarg1)->stackedHoldersStartLevel = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_FixtureCfg_tolerance_get(void *jarg1) {
  return ((FixtureCfg *)jarg1)->tolerance;
}

SWIGEXPORT void CSharp_Peltalix_FixtureCfg_tolerance_set(void *jarg1, double jarg2) {
  ((FixtureCfg *)jarg1)->tolerance = jarg2;
}

/* Holders are laid on a defined layout; the geometry itself needs the kernel and is not made. */
SWIGEXPORT void CSharp_Peltalix_Fixture_BuildHolders(void *jarg1) {
  Fixture *m = (Fixture *)jarg1;
  if (!m->layoutDefined) return;
  m->holdersCfg = Fixture::cfg;
  m->holdersBuilt = true;
}

SWIGEXPORT void CSharp_Peltalix_Fixture_CreateGeometry(void *jarg1) {
  Fixture *m = (Fixture *)jarg1;
  CSharp_Peltalix_Fixture_BuildHolders(jarg1);
  if (!m->holdersBuilt) return;
  m->geometries++;
}

/* The layout is drawn in the host's view; here editing it defines it, and the old holders go. */
SWIGEXPORT void CSharp_Peltalix_Fixture_EditLayout(void *jarg1) {
  Fixture *m = (Fixture *)jarg1;
  m->layoutDefined = true;
  m->holdersBuilt = false;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Fixture_GetShowHiddenOutline(void *jarg1) {
  return Fixture::cfg.showHiddenOutline != 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Fixture_IsLayoutDefined(void *jarg1) {
  return ((Fixture *)jarg1)->layoutDefined;
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_New() {
  return NewModel<Fixture>();
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_SWIGUpcast(void *jarg1) {
  return (ModelBase *)(Fixture *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_Fixture_SetShowHiddenOutline(void *jarg1, unsigned int jarg2) {
  Fixture::cfg.showHiddenOutline = jarg2 != 0;
}

SWIGEXPORT void *CSharp_Peltalix_Fixture_cfg_get() {
  return &Fixture::cfg;
}

SWIGEXPORT void CSharp_Peltalix_Fixture_cfg_set(void *jarg1) {
  SWIG_NULLCHECK(jarg1, );
  Fixture::cfg = *(FixtureCfg *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_CreateCorners(void *jarg1) {
  ((JuncSurf *)jarg1)->corners.Do(true);
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_DeleteCorners(void *jarg1) {
  ((JuncSurf *)jarg1)->corners.Do(false);
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetBrkCurvCorn(void *jarg1) {
  return ((JuncSurf *)jarg1)->brkCurvCorn;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetCurrentModeType(void *jarg1) {
  return ((JuncSurf *)jarg1)->modeType;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetDynamicEdgeUpdate(void *jarg1) {
  return ((JuncSurf *)jarg1)->dynamicEdgeUpdate;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetEdgeMode(void *jarg1) {
  return ((JuncSurf *)jarg1)->edgeMode;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetExtMode(void *jarg1) {
  return ((JuncSurf *)jarg1)->extMode;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetNbRedos(void *jarg1) {
  return (int)((JuncSurf *)jarg1)->corners.redos.size();
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetNbUndos(void *jarg1) {
  return (int)((JuncSurf *)jarg1)->corners.undos.size();
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetPreview(void *jarg1) {
  return ((JuncSurf *)jarg1)->preview;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetShowInteriorEdges(void *jarg1) {
  return ((JuncSurf *)jarg1)->showInteriorEdges;
}

SWIGEXPORT int CSharp_Peltalix_JuncSurf_GetTangMode(void *jarg1) {
  return ((JuncSurf *)jarg1)->tangMode;
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_GetUserTool(void *jarg1) {
  return &((JuncSurf *)jarg1)->tool;
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_New() {
  return NewModel<JuncSurf>();
}

/* Key events are shortcuts that need the host's keyboard state: only the name is checked. */
SWIGEXPORT void CSharp_Peltalix_JuncSurf_OnUiEvent(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_Redo(void *jarg1) {
  ((JuncSurf *)jarg1)->corners.Redo();
}

SWIGEXPORT void *CSharp_Peltalix_JuncSurf_SWIGUpcast(void *jarg1) {
  return (ModelBase *)(JuncSurf *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetBrkCurvCorn(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->brkCurvCorn = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetCurrentModeType(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->modeType = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetDynamicEdgeUpdate(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->dynamicEdgeUpdate = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetEdgeMode(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->edgeMode = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetExtMode(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->extMode = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetPreview(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->preview = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetShowInteriorEdges(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->showInteriorEdges = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_SetTangMode(void *jarg1, int jarg2) {
  ((JuncSurf *)jarg1)->tangMode = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_JuncSurf_Undo(void *jarg1) {
  ((JuncSurf *)jarg1)->corners.Undo();
}

/* Drawing the preview needs the kernel: the settings stay as they are. */
SWIGEXPORT void CSharp_Peltalix_JuncSurf_UpdatePreview(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_ModelBase_New() {
  return NewModel<ModelBase>();
}

/* Applying keeps the edits and leaves edition mode; exiting drops the edits not applied. */
SWIGEXPORT void CSharp_Peltalix_TrimEditor_ApplyChanges(void *jarg1) {
  TrimEditor *m = (TrimEditor *)jarg1;
  m->appliedCorners = m->corners.cur;
  m->corners.Clear();
  m->mode = TrimEditor::SelectionMode;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_DeleteCorners(void *jarg1) {
  TrimEditor *m = (TrimEditor *)jarg1;
  m->corners.Do(false);
  m->mode = TrimEditor::EditionMode;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_DoCorners(void *jarg1) {
  TrimEditor *m = (TrimEditor *)jarg1;
  m->corners.Do(true);
  m->mode = TrimEditor::EditionMode;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_ExitEditMode(void *jarg1) {
  TrimEditor *m = (TrimEditor *)jarg1;
  m->corners.cur = m->appliedCorners;
  m->corners.Clear();
  m->mode = TrimEditor::SelectionMode;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetAdaptedTessMode(void *jarg1) {
  return ((TrimEditor *)jarg1)->adaptedTessMode;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetCurrentCmdType(void *jarg1) {
  return ((TrimEditor *)jarg1)->cmdType;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetCurrentMode(void *jarg1) {
  return ((TrimEditor *)jarg1)->mode;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDebugMsgHits(void *jarg1) {
  return ((TrimEditor *)jarg1)->debugMsgHits;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDebugNumbers(void *jarg1) {
  return ((TrimEditor *)jarg1)->debugNumbers;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDisplayPoints(void *jarg1) {
  return ((TrimEditor *)jarg1)->displayPoints;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDoTrimCorners(void *jarg1) {
  return ((TrimEditor *)jarg1)->doTrimCorners;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetDrawBaseSurf(void *jarg1) {
  return ((TrimEditor *)jarg1)->drawBaseSurf;
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetNbRedos(void *jarg1) {
  return (int)((TrimEditor *)jarg1)->corners.redos.size();
}

SWIGEXPORT int CSharp_Peltalix_TrimEditor_GetNbUndos(void *jarg1) {
  return (int)((TrimEditor *)jarg1)->corners.undos.size();
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetShowOnly(void *jarg1) {
  return ((TrimEditor *)jarg1)->showOnly;
}

SWIGEXPORT unsigned int CSharp_Peltalix_TrimEditor_GetUseKeyboardCommands(void *jarg1) {
  return ((TrimEditor *)jarg1)->useKeyboardCommands;
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_GetUserTool(void *jarg1) {
  return &((TrimEditor *)jarg1)->tool;
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_New() {
  return NewModel<TrimEditor>();
}

/* Key events are shortcuts that need the host's keyboard state: only the name is checked. */
SWIGEXPORT void CSharp_Peltalix_TrimEditor_OnUiEvent(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_Redo(void *jarg1) {
  ((TrimEditor *)jarg1)->corners.Redo();
}

/* Drawing needs the kernel. */
SWIGEXPORT void CSharp_Peltalix_TrimEditor_RepaintGraphics(void *jarg1) {
}

SWIGEXPORT void *CSharp_Peltalix_TrimEditor_SWIGUpcast(void *jarg1) {
  return (ModelBase *)(TrimEditor *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetAdaptedTessMode(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->adaptedTessMode = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetCurrentCmdType(void *jarg1, int jarg2) {
  ((TrimEditor *)jarg1)->cmdType = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDebugMsgHits(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->debugMsgHits = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDebugNumbers(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->debugNumbers = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDisplayPoints(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->displayPoints = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDoTrimCorners(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->doTrimCorners = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetDrawBaseSurf(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->drawBaseSurf = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetShowOnly(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->showOnly = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_SetUseKeyboardCommands(void *jarg1, unsigned int jarg2) {
  ((TrimEditor *)jarg1)->useKeyboardCommands = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_TrimEditor_Undo(void *jarg1) {
  ((TrimEditor *)jarg1)->corners.Undo();
}

SWIGEXPORT void CSharp_Peltalix_delete_CreateEdges(void *jarg1) {
  DeleteModel((CreateEdges *)jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_DebugWindowModel(void *jarg1) {
  DeleteModel((DebugWindowModel *)jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_Fixture(void *jarg1) {
  DeleteModel((Fixture *)jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_FixtureCfg(void *jarg1) {
  delete (FixtureCfg *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_JuncSurf(void *jarg1) {
  DeleteModel((JuncSurf *)jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_ModelBase(void *jarg1) {
  DeleteModel((ModelBase *)jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_TrimEditor(void *jarg1) {
  DeleteModel((TrimEditor *)jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_FixtureCfg() {
  return new FixtureCfg();
}
