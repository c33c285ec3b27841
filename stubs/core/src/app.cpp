/*
 * Stand-in for the native engine: app entry points (simulation, app model, user tools, directors,
 * path auto model, generated path). Nothing is drawn and no native window is opened.
 */
#include "app.h"
#include <algorithm>

using namespace c5x;

namespace c5x { struct Workbench; struct GraphicView; }
typedef std::shared_ptr<Workbench> WorkbenchPtr;

/* Exports of the workbench and geometry areas, reached through their handle types. */
extern "C" void *CSharp_Peltalix_Workbench_New(void *jarg1);
extern "C" void CSharp_Peltalix_Workbench_SetSelection(void *jarg1, void *jarg2);
extern "C" void CSharp_Peltalix_PathGeom_Transform(void *jarg1, void *jarg2);

namespace {

/* Steps through the tessellated locations of the simulated paths, in order. */
struct Simulation {
  static const int nbSpeedMax = 10;
  PathVec paths;
  int iPath = -1, iPt = 0;
  std::vector<PathPoint> tess;
  PathPoint cur;
  bool running = false;
  int speed = 1, timeSleep1 = 10;

  bool Load(int ip) {
    if (ip < 0 || ip >= (int)paths.size() || !paths[ip]) return false;
    std::vector<PathPoint> t = paths[ip]->Final()->Tessellate();
    if (t.empty()) return false;
    iPath = ip;
    tess = t;
    return true;
  }
  void SetPoint(int i) { iPt = i; cur = tess[i]; }
  void Rewind() {
    iPath = -1;
    tess.clear();
    cur = PathPoint();
    for (int ip = 0; ip < (int)paths.size(); ip++)
      if (Load(ip)) { SetPoint(0); return; }
  }
  /* One location forward or back; past a path's end only when changePath. */
  bool Move(bool next, bool changePath) {
    if (iPath < 0) return false;
    if (next ? iPt + 1 < (int)tess.size() : iPt > 0) { SetPoint(iPt + (next ? 1 : -1)); return true; }
    if (!changePath) return false;
    for (int ip = iPath + (next ? 1 : -1); ip >= 0 && ip < (int)paths.size(); ip += next ? 1 : -1)
      if (Load(ip)) { SetPoint(next ? 0 : (int)tess.size() - 1); return true; }
    return false;
  }
};

struct AppModel {
  WorkbenchPtr wb;
  std::shared_ptr<Simulation> simu = std::make_shared<Simulation>();
  std::shared_ptr<GraphicView> gv;
  void *userTool = nullptr;   /* the host's tool handle (a model's GetUserTool), kept as given */
  bool redraw = false;
};

struct UserToolBase {
  bool bDisableDrawMain = false;
  virtual ~UserToolBase() {}
  virtual bool OnCancel() { return false; }
};

/* obreren::MouseButton::Type holds button flags (0: none); the mouse event itself stays opaque. */
enum { BtnNone = 0 };

struct C5XUserTool : UserToolBase {
  WorkbenchPtr wb;
  GraphicView *gv = nullptr;
  bool selEnabled = true, dragging = false;
  int pressed = BtnNone;
  void Select(void *sel) {
    if (selEnabled && wb) CSharp_Peltalix_Workbench_SetSelection(&wb, sel);
  }
  /* Cancels a press or drag in progress. */
  bool OnCancel() override {
    bool had = pressed != BtnNone || dragging;
    pressed = BtnNone;
    dragging = false;
    return had;
  }
};

struct WrappedHWND {
  void *hwnd = nullptr;   /* no native window in the stand-in */
};

/* Director objects: a connected delegate replaces the native default. */
struct UiProxyBase {
  void (*open)() = nullptr, (*close)() = nullptr, (*sendEvent)(const char *) = nullptr;
  bool opened = false, exited = false;
  std::vector<std::string> events, uiEvents;
};

struct C5XSidebarUI {
  void (*create)(void *) = nullptr;
  unsigned int (*isCreated)() = nullptr;
  void (*close)() = nullptr, (*resize)(int, int) = nullptr;
  bool created = false, exited = false;
  void *hwnd = nullptr;
  int width = 0, height = 0;
};

struct C5XModelCallbacks {
  void (*onChange)(void *) = nullptr, (*onModification)(void *) = nullptr;
};

struct PathAutoModel {
  WorkbenchPtr wb;
  std::shared_ptr<AppModel> plugged;
  int PosMin = 0, PosMax = 0, PosLeft = 0, PosRight = 0, filterEnable = 0, incrLevel = 1, levelStart = 0,
      materialSide = 0, flipVectorDir = 0;
  double filterValue = 0;
  PathVec preview;            /* paths computed from the part's faces: none without the kernel */
  std::vector<bool> selected;
};

}  // namespace

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_Draw(void *jarg1) {
  SP<AppModel>(jarg1)->redraw = false;   /* nothing is drawn without a view */
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_OnPathSelected(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  AppModel &m = *SP<AppModel>(jarg1);
  if (m.wb) CSharp_Peltalix_Workbench_SetSelection(&m.wb, jarg2);
  m.redraw = true;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_Repaint(void *jarg1) {
  SP<AppModel>(jarg1)->redraw = true;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_SetUserTool(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  SP<AppModel>(jarg1)->userTool = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_gv_get(void *jarg1) {
  return &SP<AppModel>(jarg1)->gv;
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_gv_set(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  SP<AppModel>(jarg1)->gv = SP<GraphicView>(jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_simu_get(void *jarg1) {
  return NewSP(SP<AppModel>(jarg1)->simu);
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_simu_set(void *jarg1, void *jarg2) {
  SP<AppModel>(jarg1)->simu = jarg2 ? SP<Simulation>(jarg2) : nullptr;
}

SWIGEXPORT void *CSharp_Peltalix_C5XAppModel_wb_get(void *jarg1) {
  return NewSP(SP<AppModel>(jarg1)->wb);
}

SWIGEXPORT void CSharp_Peltalix_C5XAppModel_wb_set(void *jarg1, void *jarg2) {
  SP<AppModel>(jarg1)->wb = jarg2 ? SP<Workbench>(jarg2) : nullptr;
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnChange(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  C5XModelCallbacks *c = (C5XModelCallbacks *)jarg1;
  if (c->onChange) c->onChange(jarg2);
}

/* The native default has no one to notify. */
SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnChangeSwigExplicitC5XModelCallbacks(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnModification(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  C5XModelCallbacks *c = (C5XModelCallbacks *)jarg1;
  if (c->onModification) c->onModification(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_OnModificationSwigExplicitC5XModelCallbacks(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
}

SWIGEXPORT void CSharp_Peltalix_C5XModelCallbacks_director_connect(void *jarg1, void *jarg2, void *jarg3) {
  C5XModelCallbacks *c = (C5XModelCallbacks *)jarg1;
  c->onChange = (void (*)(void *))jarg2;
  c->onModification = (void (*)(void *))jarg3;
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_CloseSwigExplicitC5XSidebarUI(void *jarg1) {
  ((C5XSidebarUI *)jarg1)->created = false;
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Close(void *jarg1) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  if (ui->close) ui->close();
  else CSharp_Peltalix_C5XSidebarUI_CloseSwigExplicitC5XSidebarUI(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_CreateSwigExplicitC5XSidebarUI(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  ui->hwnd = ((WrappedHWND *)jarg2)->hwnd;
  ui->created = true;
  ui->exited = false;
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Create(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  if (ui->create) return ui->create(jarg2);
  CSharp_Peltalix_C5XSidebarUI_CreateSwigExplicitC5XSidebarUI(jarg1, jarg2);
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Exited(void *jarg1) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  ui->created = false;
  ui->exited = true;
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5XSidebarUI_IsCreatedSwigExplicitC5XSidebarUI(void *jarg1) {
  return ((C5XSidebarUI *)jarg1)->created;
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5XSidebarUI_IsCreated(void *jarg1) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  return ui->isCreated ? ui->isCreated() : CSharp_Peltalix_C5XSidebarUI_IsCreatedSwigExplicitC5XSidebarUI(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_ResizeSwigExplicitC5XSidebarUI(void *jarg1, int jarg2, int jarg3) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  ui->width = jarg2;
  ui->height = jarg3;
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_Resize(void *jarg1, int jarg2, int jarg3) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  if (ui->resize) return ui->resize(jarg2, jarg3);
  CSharp_Peltalix_C5XSidebarUI_ResizeSwigExplicitC5XSidebarUI(jarg1, jarg2, jarg3);
}

SWIGEXPORT void CSharp_Peltalix_C5XSidebarUI_director_connect(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
  C5XSidebarUI *ui = (C5XSidebarUI *)jarg1;
  ui->create = (void (*)(void *))jarg2;
  ui->isCreated = (unsigned int (*)())jarg3;
  ui->close = (void (*)())jarg4;
  ui->resize = (void (*)(int, int))jarg5;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_EnablePathSelection(void *jarg1, unsigned int jarg2) {
  ((C5XUserTool *)jarg1)->selEnabled = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_InitContext(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  C5XUserTool *t = (C5XUserTool *)jarg1;
  t->wb = SP<Workbench>(jarg2);
  t->gv = (GraphicView *)jarg3;
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5XUserTool_OnCancel(void *jarg1) {
  return ((C5XUserTool *)jarg1)->OnCancel();
}

/* An enabled tool starts with no press in progress. */
SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnEnable(void *jarg1) {
  ((C5XUserTool *)jarg1)->OnCancel();
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseDoubleClick(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );   /* no view to pick in */
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseDown(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  ((C5XUserTool *)jarg1)->pressed |= *(int *)jarg3;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseMove(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  C5XUserTool *t = (C5XUserTool *)jarg1;
  if (t->pressed != BtnNone) t->dragging = true;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnMouseUp(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  C5XUserTool *t = (C5XUserTool *)jarg1;
  t->pressed &= ~*(int *)jarg3;
  if (t->pressed == BtnNone) t->dragging = false;
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnPathSelection(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  SWIG_NULLCHECK(jarg4, );
  ((C5XUserTool *)jarg1)->Select(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_C5XUserTool_OnPathSelectionUpdate(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((C5XUserTool *)jarg1)->Select(jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_C5XUserTool_SWIGUpcast(void *jarg1) {
  return static_cast<UserToolBase *>((C5XUserTool *)jarg1);
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5xUserToolBase_OnCancel(void *jarg1) {
  return ((UserToolBase *)jarg1)->OnCancel();
}

SWIGEXPORT unsigned int CSharp_Peltalix_C5xUserToolBase_bDisableDrawMain_get(void *jarg1) {
  return ((UserToolBase *)jarg1)->bDisableDrawMain;
}

SWIGEXPORT void CSharp_Peltalix_C5xUserToolBase_bDisableDrawMain_set(void *jarg1, unsigned int jarg2) {
  ((UserToolBase *)jarg1)->bDisableDrawMain = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_GeneratedPath_Clone(void *jarg1) {
  auto g = std::make_shared<GeneratedPath>(*(GeneratedPath *)jarg1);
  g->geom = std::make_shared<PathGeom>(*g->geom);
  return NewSP(g);
}

SWIGEXPORT void *CSharp_Peltalix_GeneratedPath_ToPathGeom(void *jarg1) {
  return NewSP(std::make_shared<PathGeom>(*((GeneratedPath *)jarg1)->geom));
}

/* mat: a 4x4 row-major matrix; the generated geometry is transformed as PathGeom.Transform does. */
SWIGEXPORT void CSharp_Peltalix_GeneratedPath_Transform(void *jarg1, void *jarg2) {
  CSharp_Peltalix_PathGeom_Transform(((GeneratedPath *)jarg1)->geom.get(), jarg2);
}

/* The part's faces and the paths fitted on them need the kernel: the stand-in has none, so the
   preview stays empty and the counts say so. */
SWIGEXPORT void CSharp_Peltalix_PathAutoModel_ComputePreviewPaths(void *jarg1) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  a->preview.clear();
  a->selected.clear();
}

/* Face areas need the kernel: the preview is kept unchanged. */
SWIGEXPORT void CSharp_Peltalix_PathAutoModel_FilterSmallArea(void *jarg1) {
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_FlipVectorDir_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->flipVectorDir;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_FlipVectorDir_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->flipVectorDir = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbPaths(void *jarg1) {
  return (int)((PathAutoModel *)jarg1)->preview.size();
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbPathsSelected(void *jarg1) {
  std::vector<bool> &s = ((PathAutoModel *)jarg1)->selected;
  return (int)std::count(s.begin(), s.end(), true);
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_GetNbSurfaces(void *jarg1) {
  return (int)((PathAutoModel *)jarg1)->preview.size();   /* one preview path per face */
}

SWIGEXPORT double CSharp_Peltalix_PathAutoModel_GetRadiusFilter(void *jarg1) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  return a->filterEnable ? a->filterValue : 0;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_Plug(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((PathAutoModel *)jarg1)->plugged = SP<AppModel>(jarg2);
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosLeft_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->PosLeft;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosLeft_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->PosLeft = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosMax_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->PosMax;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosMax_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->PosMax = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosMin_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->PosMin;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosMin_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->PosMin = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_PosRight_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->PosRight;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_PosRight_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->PosRight = jarg2;
}

/* No preview path to save (see ComputePreviewPaths); leaves the app model. */
SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SaveExit(void *jarg1) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  a->preview.clear();
  a->selected.clear();
  a->plugged.reset();
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SelectAll(void *jarg1) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  a->PosLeft = a->PosMin;
  a->PosRight = a->PosMax;
  a->selected.assign(a->preview.size(), true);
}

/* Selects the preview paths (one per face) whose index lies in [PosLeft, PosRight]. */
SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SelectSubSetSurfaces(void *jarg1) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  for (int i = 0; i < (int)a->selected.size(); i++) a->selected[i] = i >= a->PosLeft && i <= a->PosRight;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_SetSelectionRange(void *jarg1, int jarg2, int jarg3) {
  PathAutoModel *a = (PathAutoModel *)jarg1;
  a->PosLeft = std::max(std::min(jarg2, jarg3), a->PosMin);
  a->PosRight = std::min(std::max(jarg2, jarg3), a->PosMax);
  CSharp_Peltalix_PathAutoModel_SelectSubSetSurfaces(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_UnPlug(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathAutoModel *a = (PathAutoModel *)jarg1;
  if (a->plugged == SP<AppModel>(jarg2)) a->plugged.reset();
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_IncrLevel_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->incrLevel;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_IncrLevel_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->incrLevel = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_LevelStart_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->levelStart;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_LevelStart_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->levelStart = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_bFilterRadiusEnable_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->filterEnable;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_bFilterRadiusEnable_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->filterEnable = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_PathAutoModel_m_bFilterRadiusValue_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->filterValue;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_bFilterRadiusValue_set(void *jarg1, double jarg2) {
  ((PathAutoModel *)jarg1)->filterValue = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_PathAutoModel_m_materialSide_get(void *jarg1) {
  return ((PathAutoModel *)jarg1)->materialSide;
}

SWIGEXPORT void CSharp_Peltalix_PathAutoModel_m_materialSide_set(void *jarg1, int jarg2) {
  ((PathAutoModel *)jarg1)->materialSide = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetCurrentPath(void *jarg1) {
  Simulation &s = *SP<Simulation>(jarg1);
  return s.iPath < 0 ? nullptr : NewSP(s.paths[s.iPath]);
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetCurrentPathPoint(void *jarg1) {
  Simulation &s = *SP<Simulation>(jarg1);
  return s.iPath < 0 ? nullptr : &s.cur;
}

SWIGEXPORT void *CSharp_Peltalix_Simulation_GetPosition(void *jarg1) {
  return new PathLocation(SP<Simulation>(jarg1)->cur.loc);
}

SWIGEXPORT unsigned int CSharp_Peltalix_Simulation_IsRunning(void *jarg1) {
  return SP<Simulation>(jarg1)->running;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Simulation_NextPrevious(void *jarg1, unsigned int jarg2, unsigned int jarg3) {
  return SP<Simulation>(jarg1)->Move(jarg2, jarg3);
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Restart(void *jarg1) {
  Simulation &s = *SP<Simulation>(jarg1);
  s.Rewind();
  s.running = s.iPath >= 0;
}

/* Goes to the first tessellated location at or after loc; a path that is not simulated is ignored. */
SWIGEXPORT void CSharp_Peltalix_Simulation_SetPosition(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  Simulation &s = *SP<Simulation>(jarg1);
  PathPtr path = SP<Path>(jarg2);
  const PathLocation &loc = *(PathLocation *)jarg3;
  for (int ip = 0; ip < (int)s.paths.size(); ip++)
    if (s.paths[ip] == path && s.Load(ip)) {
      int i = 0;
      while (i + 1 < (int)s.tess.size() && s.tess[i].loc < loc) i++;
      s.SetPoint(i);
      return;
    }
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetSimulatedPaths(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  Simulation &s = *SP<Simulation>(jarg1);
  s.paths = *(PathVec *)jarg2;
  s.running = false;
  s.Rewind();
}

/* Speed: locations per step, from 1 to nbSpeedMax; sens adds to the caller's value. */
SWIGEXPORT void CSharp_Peltalix_Simulation_SetSpeed__SWIG_0(void *jarg1, void *jarg2, int jarg3) {
  SWIG_NULLCHECK(jarg2, );
  int &v = *(int *)jarg2;
  v = std::min(std::max(v + jarg3, 1), (int)Simulation::nbSpeedMax);
  SP<Simulation>(jarg1)->speed = v;
}

SWIGEXPORT void CSharp_Peltalix_Simulation_SetSpeed__SWIG_1(void *jarg1, void *jarg2) {
  CSharp_Peltalix_Simulation_SetSpeed__SWIG_0(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Start(void *jarg1) {
  Simulation &s = *SP<Simulation>(jarg1);
  s.running = s.iPath >= 0;
}

/* Advances speed locations; stops when there is none left. */
SWIGEXPORT void CSharp_Peltalix_Simulation_Step(void *jarg1) {
  Simulation &s = *SP<Simulation>(jarg1);
  for (int k = 0; s.running && k < s.speed; k++)
    if (!s.Move(true, true)) s.running = false;
}

SWIGEXPORT void CSharp_Peltalix_Simulation_Stop(void *jarg1) {
  SP<Simulation>(jarg1)->running = false;
}

SWIGEXPORT int CSharp_Peltalix_Simulation_nbSpeedMax_get() {
  return Simulation::nbSpeedMax;
}

SWIGEXPORT int CSharp_Peltalix_Simulation_timeSleep1_get(void *jarg1) {
  return SP<Simulation>(jarg1)->timeSleep1;
}

SWIGEXPORT void CSharp_Peltalix_Simulation_timeSleep1_set(void *jarg1, int jarg2) {
  SP<Simulation>(jarg1)->timeSleep1 = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_CloseSwigExplicitUiProxyBase(void *jarg1) {
  ((UiProxyBase *)jarg1)->opened = false;
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_Close(void *jarg1) {
  UiProxyBase *u = (UiProxyBase *)jarg1;
  if (u->close) u->close();
  else CSharp_Peltalix_UiProxyBase_CloseSwigExplicitUiProxyBase(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_OpenSwigExplicitUiProxyBase(void *jarg1) {
  UiProxyBase *u = (UiProxyBase *)jarg1;
  u->opened = true;
  u->exited = false;
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_Open(void *jarg1) {
  UiProxyBase *u = (UiProxyBase *)jarg1;
  if (u->open) return u->open();
  CSharp_Peltalix_UiProxyBase_OpenSwigExplicitUiProxyBase(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendEventSwigExplicitUiProxyBase(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((UiProxyBase *)jarg1)->events.push_back(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendEvent(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  UiProxyBase *u = (UiProxyBase *)jarg1;
  if (u->sendEvent) u->sendEvent(jarg2);
  else CSharp_Peltalix_UiProxyBase_SendEventSwigExplicitUiProxyBase(jarg1, jarg2);
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendExitedEvent(void *jarg1) {
  UiProxyBase *u = (UiProxyBase *)jarg1;
  u->opened = false;
  u->exited = true;
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_SendUiEvent(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((UiProxyBase *)jarg1)->uiEvents.push_back(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_UiProxyBase_director_connect(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  UiProxyBase *u = (UiProxyBase *)jarg1;
  u->open = (void (*)())jarg2;
  u->close = (void (*)())jarg3;
  u->sendEvent = (void (*)(const char *))jarg4;
}

SWIGEXPORT void *CSharp_Peltalix_WrappedHWND_getHWND(void *jarg1) {
  return ((WrappedHWND *)jarg1)->hwnd;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XAppModel(void *jarg1) {
  delete (std::shared_ptr<AppModel> *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XModelCallbacks(void *jarg1) {
  delete (C5XModelCallbacks *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XSidebarUI(void *jarg1) {
  delete (C5XSidebarUI *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5XUserTool(void *jarg1) {
  delete (C5XUserTool *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_C5xUserToolBase(void *jarg1) {
  delete (UserToolBase *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_GeneratedPath(void *jarg1) {
  delete (GeneratedPath *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_PathAutoModel(void *jarg1) {
  delete (PathAutoModel *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_Simulation(void *jarg1) {
  delete (std::shared_ptr<Simulation> *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_UiProxyBase(void *jarg1) {
  delete (UiProxyBase *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_WrappedHWND(void *jarg1) {
  delete (WrappedHWND *)jarg1;
}

/* A null view makes a model without a view (the stand-in draws nothing). The workbench is made
   through the workbench area's export. */
SWIGEXPORT void *CSharp_Peltalix_new_C5XAppModel(void *jarg1) {
  auto m = std::make_shared<AppModel>();
  if (jarg1) m->gv = SP<GraphicView>(jarg1);
  auto cfg = std::make_shared<CfgPath5>();
  if (void *wb = CSharp_Peltalix_Workbench_New(&cfg)) {
    m->wb = SP<Workbench>(wb);
    delete (WorkbenchPtr *)wb;
  }
  return NewSP(m);
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XModelCallbacks() {
  return new C5XModelCallbacks();
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XSidebarUI() {
  return new C5XSidebarUI();
}

SWIGEXPORT void *CSharp_Peltalix_new_C5XUserTool() {
  return new C5XUserTool();
}

SWIGEXPORT void *CSharp_Peltalix_new_PathAutoModel(void *jarg1) {
  PathAutoModel *a = new PathAutoModel();
  if (jarg1) a->wb = SP<Workbench>(jarg1);
  return a;
}

SWIGEXPORT void *CSharp_Peltalix_new_Simulation() {
  return NewSP(std::make_shared<Simulation>());
}

SWIGEXPORT void *CSharp_Peltalix_new_UiProxyBase() {
  return new UiProxyBase();
}

SWIGEXPORT void *CSharp_Peltalix_new_WrappedHWND() {
  return new WrappedHWND();
}
