/*
 * Stand-in for the native engine: workbench entry points (workbench, selection, operators,
 * modification tracking and undo, tool and parameter access). Plain changes on the polyline
 * geometry of core.h; what needs a real kernel keeps the paths unchanged.
 */
#include "workbench.h"
#include "geom.h"
#include <algorithm>

using namespace c5x;

/* Export of the geometry area, reached through its handle type. */
extern "C" unsigned int CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_1(void *jarg1, void *jarg2, void *jarg3);

#define WB(p) SP<Workbench>(p)
#define PATHP(p) SP<Path>(p)
#define SEL(p) ((PathSelection *)(p))
#define TRK(p) ((ModificationTracker *)(p))
#define MODS(p) ((std::vector<PathModification> *)(p))
#define TP(p) ((ToolParam *)(p))
#define STRMAP std::map<std::string, std::string>

static const int AngleNotSet = 1000;   /* degrees: an angle left as it is */

/* Where the wrapper checks no pending exception, a missing object is just skipped. */
template <class T> static bool Held(void *h) {
  return h && SP<T>(h);
}

/* A shared_ptr-held argument that must hold an object. */
template <class T> static bool NullHeld(void *h) {
  if (h && SP<T>(h)) return false;
  SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "null object", 0);
  return true;
}

/* A copy with a new id, named from base by the database's names; not added. */
static PathPtr NewPathLike(const PathDatabase &db, const Path &src, const std::string &base) {
  auto p = std::make_shared<Path>(Snapshot(src));
  p->id = uuid::Generate();
  p->name = db.NewPathName(base);
  return p;
}

static void InsertAfter(PathDatabase &db, const PathPtr &after, const PathPtr &p) {
  auto it = std::find(db.paths.begin(), db.paths.end(), after);
  db.paths.insert(it == db.paths.end() ? it : it + 1, p);
}

static void SetBase(Path &p, const std::shared_ptr<PathGeom> &g) {
  g->Update();
  p.base = g;
  p.UpdateModifierStack();
}

namespace c5x {

bool InRange(const PathRange &r, const PathLocation &l) {
  if (l < r.start || r.end < l) return false;
  if (r.start == r.end) return true;
  return !((l == r.start && !r.startIncluded) || (l == r.end && !r.endIncluded));
}

/* ---- selection ---- */

PathSelection::Item *PathSelection::Find(const PathPtr &p) {
  for (Item &it : items)
    if (it.path == p || it.path->id == p->id) return &it;
  return nullptr;
}

void PathSelection::AddRange(const PathPtr &p, const PathRange &r) {
  Item *it = Find(p);
  if (!it) {
    items.push_back(Item{p, {}});
    it = &items.back();
  }
  it->ranges.push_back(r);
}

bool PathSelection::Contains(const PathPtr &p, const PathLocation &l, PathRange *found) const {
  for (const Item &it : items)
    if (it.path->id == p->id)
      for (const PathRange &r : it.ranges) {
        PathRange rr = it.path->Final()->Resolve(r);
        if (InRange(rr, l)) {
          if (found) *found = rr;
          return true;
        }
      }
  return false;
}

std::vector<PathLocation> PathSelection::PointsOf(const Item &it) const {
  std::vector<PathLocation> v;
  if (locPath && locPath->id == it.path->id) v.push_back(loc);
  for (const PathRange &r : it.ranges)
    if (!r.full && r.start == r.end && std::find(v.begin(), v.end(), r.start) == v.end()) v.push_back(r.start);
  return v;
}

/* ---- modification tracking and undo ---- */

void ModificationTracker::Save(const PathPtr &p) {
  for (auto &s : saved)
    if (s.first->id == p->id) return;
  saved.push_back({p, Snapshot(*p)});
}

/* One modification per path: created then removed is nothing, removed then created an edit. */
void ModificationTracker::Add(const PathPtr &p, int type) {
  for (size_t i = 0; i < mods.size(); i++) {
    if (mods[i].id != p->id) continue;
    int &t = mods[i].type;
    if (t == PathModification::Created && type == PathModification::Removed) {
      mods.erase(mods.begin() + i);
      modPaths.erase(modPaths.begin() + i);
    } else if (t == PathModification::Removed && type == PathModification::Created) {
      t = PathModification::Edited;
    } else if (type == PathModification::Removed) {
      t = type;
    }
    return;
  }
  PathModification m;
  m.id = p->id;
  m.type = type;
  mods.push_back(m);
  modPaths.push_back(p);
}

static bool SameGroup(const PathGroup &a, const PathGroup &b) {
  if (a.name != b.name || a.toolParamId != b.toolParamId || a.op_idn != b.op_idn || a.paths.size() != b.paths.size()) return false;
  for (size_t i = 0; i < a.paths.size(); i++)
    if (a.paths[i].id != b.paths[i].id || a.paths[i].inverted != b.paths[i].inverted) return false;
  return true;
}

bool ModificationTracker::GroupsChanged() const {
  for (auto &g : groups)
    if (!SameGroup(*g.first, g.second)) return true;
  return false;
}

void UndoObject::Apply(bool undoing) {
  auto w = wb.lock();
  if (!w) return;
  PathDatabase &db = *w->db;
  for (size_t k = 0; k < entries.size(); k++) {
    Entry &e = entries[undoing ? entries.size() - 1 - k : k];
    bool present = e.type == PathModification::Created ? !undoing : e.type == PathModification::Removed ? undoing : true;
    if (e.type == PathModification::Edited) *e.path = Snapshot(undoing ? e.before : e.after);
    else if (!present) db.RemovePath(e.path->id);
    else if (!db.FindPath(e.path->id)) db.paths.insert(db.paths.begin() + std::min(e.index, (int)db.paths.size()), e.path);
  }
  for (auto &g : groups) *g.first = undoing ? g.second.first : g.second.second;
  auto &sel = undoing ? selBefore : selAfter;
  if (sel) w->sel = *sel;
  if (w->current && !db.FindPath(w->current->id)) {
    w->current = nullptr;
    w->loc = PathLocation();
  }
}

static std::shared_ptr<UndoObject> MakeUndo(const ModificationTracker &t, const std::shared_ptr<Workbench> &w) {
  auto u = std::make_shared<UndoObject>();
  u->wb = w;
  for (size_t i = 0; i < t.mods.size(); i++) {
    const PathPtr &p = t.modPaths[i];
    UndoObject::Entry e{p, t.mods[i].type, Snapshot(*p), Snapshot(*p)};
    e.index = (int)(std::find(w->db->paths.begin(), w->db->paths.end(), p) - w->db->paths.begin());
    int kept = 0;
    for (auto &s : t.saved) {
      if (s.first->id == p->id) e.before = Snapshot(s.second);
      if (s.first->id == p->id && e.type == PathModification::Removed) e.index = kept;
      kept += w->db->FindPath(s.first->id) != nullptr;
    }
    u->entries.push_back(e);
  }
  for (auto &g : t.groups) u->groups.push_back({g.first, {g.second, *g.first}});
  u->selBefore = t.selection;
  u->selAfter = std::make_shared<PathSelection>(w->sel);
  return u;
}

/* Removed paths leave the selection and stop being current. */
void Workbench::Dispatch(const std::vector<PathModification> &mods) {
  for (auto &m : mods) {
    if (m.type != PathModification::Removed) continue;
    sel.items.erase(std::remove_if(sel.items.begin(), sel.items.end(), [&](const PathSelection::Item &it) { return it.path->id == m.id; }), sel.items.end());
    if (sel.locPath && sel.locPath->id == m.id) sel.locPath = nullptr;
    if (current && current->id == m.id) {
      current = nullptr;
      loc = PathLocation();
    }
  }
}

}  // namespace c5x

static void CreateUndoAndDispatch(Workbench &w, const ModificationTracker &t, const std::string &name) {
  if (t.mods.empty() && !t.GroupsChanged()) return;
  auto u = MakeUndo(t, w.self.lock());
  u->name = name;
  w.stack.undo.push_back(u);
  w.stack.redo.clear();
  w.Dispatch(t.mods);
}

/* ---- operators ---- */

static void Save(ModificationTracker *t, const PathPtr &p) {
  if (t) t->Save(p);
}

static void Track(ModificationTracker *t, const PathPtr &p, int type) {
  if (t) t->Add(p, type);
}

static void AddWhole(PathSelection &s, const PathPtr &p) {
  PathRange r;
  r.full = true;
  s.AddRange(p, r);
}

static Point3D AxisAt(const PathGeom &g, const PathLocation &l) {
  Point3D tax(0, 0, 1);
  for (auto &c : g.ctrPts)
    if (!(l < c.loc)) tax = c.tax;
  return tax;
}

static Point3D TangentAt(const PathGeom &g, const PathLocation &l) {
  const SubCurve &sc = g.subCurves[l.index];
  double a = std::max(sc.start, l.param - 1e-3), b = std::min(sc.end, l.param + 1e-3);
  return Unit(PathGeom::CurvePoint(*sc.curve, b) - PathGeom::CurvePoint(*sc.curve, a));
}

static void SortAxes(PathGeom &g) {
  std::stable_sort(g.ctrPts.begin(), g.ctrPts.end(), [](const CtrPoint &a, const CtrPoint &b) { return a.loc < b.loc; });
}

/* The control points in the range; with create, new ones at its ends when it has none. */
static std::vector<CtrPoint *> AxesIn(PathGeom &g, const PathRange &r, bool create) {
  bool any = false;
  for (auto &c : g.ctrPts) any |= InRange(r, c.loc);
  if (create && !any && g.IsValid(r.start)) {
    std::vector<PathLocation> ends{r.start};
    if (!(r.end == r.start) && g.IsValid(r.end)) ends.push_back(r.end);
    for (const PathLocation &l : ends) {
      CtrPoint c;
      c.loc = l;
      c.tax = AxisAt(g, l);
      g.ctrPts.push_back(c);
    }
    SortAxes(g);
  }
  std::vector<CtrPoint *> v;
  for (auto &c : g.ctrPts)
    if (InRange(r, c.loc)) v.push_back(&c);
  return v;
}

namespace {  /* operator classes of this file */

struct FuncPathOperator : Operator {
  std::function<bool(std::shared_ptr<Path>)> func;
  explicit FuncPathOperator(const char *n = "Path function") : Operator(n) {}
  virtual bool Apply(const PathPtr &p) { return func && func(p); }
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    for (auto &it : in.items) {
      Save(t, it.path);
      if (Apply(it.path)) Track(t, it.path, PathModification::Edited);
      AddWhole(out, it.path);
    }
  }
};

struct ReversePathOperator : FuncPathOperator {
  ReversePathOperator() : FuncPathOperator("Reverse") {}
  bool Apply(const PathPtr &p) override {
    if (p->base->IsEmpty()) return false;
    auto g = std::make_shared<PathGeom>(*p->base);
    g->Reverse();
    SetBase(*p, g);
    return true;
  }
};

/* Projection onto the part needs a real kernel: the paths stay as they are. */
struct ReprojectPathOperator : FuncPathOperator {
  std::shared_ptr<PathProjectionTool> proj;
  ReprojectPathOperator() : FuncPathOperator("Reproject") {}
  bool Apply(const PathPtr &) override { return false; }
};

/* Applies a change to each selected range of each path. */
struct FuncRangeOperator : Operator {
  using Operator::Operator;
  virtual bool ApplyRange(PathGeom &g, const PathRange &r) = 0;
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    for (auto &it : in.items) {
      Save(t, it.path);
      auto g = std::make_shared<PathGeom>(*it.path->base);
      bool changed = false;
      for (auto &r : it.ranges) changed |= ApplyRange(*g, g->Resolve(r));
      if (changed) {
        SetBase(*it.path, g);
        Track(t, it.path, PathModification::Edited);
      }
      out.items.push_back(it);
    }
  }
};

struct RemoveAxisOperator : FuncRangeOperator {
  RemoveAxisOperator() : FuncRangeOperator("Remove axis") {}
  bool ApplyRange(PathGeom &g, const PathRange &r) override {
    size_t n = g.ctrPts.size();
    g.ctrPts.erase(std::remove_if(g.ctrPts.begin(), g.ctrPts.end(), [&](const CtrPoint &c) { return InRange(r, c.loc); }), g.ctrPts.end());
    return g.ctrPts.size() != n;
  }
};

/* Side and lead tilt the axis from the up direction across and along the path (degrees). */
struct SetAnglesOperator : FuncRangeOperator {
  double side = AngleNotSet, lead = AngleNotSet, header = AngleNotSet;
  SetAnglesOperator() : FuncRangeOperator("Set angles") {}
  bool ApplyRange(PathGeom &g, const PathRange &r) override {
    if (side == AngleNotSet && lead == AngleNotSet && header == AngleNotSet) return false;
    auto axes = AxesIn(g, r, true);
    for (CtrPoint *c : axes) {
      if (header != AngleNotSet) c->headAngle = header;
      if (side == AngleNotSet && lead == AngleNotSet) continue;
      double s = side == AngleNotSet ? 0 : side * M_PI / 180, l = lead == AngleNotSet ? 0 : lead * M_PI / 180;
      Point3D tg = TangentAt(g, c->loc), lat = Unit(Cross(Point3D(0, 0, 1), tg));
      if (lat.Norm() == 0) lat = Point3D(1, 0, 0);
      Point3D up = Unit(Cross(tg, lat));
      c->tax = Unit(up * (std::cos(s) * std::cos(l)) + lat * (std::sin(s) * std::cos(l)) + tg * std::sin(l));
    }
    return !axes.empty();
  }
};

struct SetAxisDirOperator : FuncRangeOperator {
  Point3D dir = Point3D(0, 0, 1);
  SetAxisDirOperator() : FuncRangeOperator("Set axis direction") {}
  bool ApplyRange(PathGeom &g, const PathRange &r) override {
    auto axes = AxesIn(g, r, true);
    for (CtrPoint *c : axes) c->tax = Unit(dir);
    return !axes.empty();
  }
};

struct SetRefDirOperator : FuncRangeOperator {
  enum Mode { SetDir, SetPoint, InvertDir };
  int mode = SetDir;
  Point3D dir = Point3D(0, 0, 1), pt;
  bool fromPt = true;
  SetRefDirOperator() : FuncRangeOperator("Set reference direction") {}
  bool ApplyRange(PathGeom &g, const PathRange &r) override {
    auto axes = AxesIn(g, r, mode != InvertDir);
    for (CtrPoint *c : axes) {
      Point3D p = g.PointAt(c->loc);
      c->tax = mode == InvertDir ? c->tax * -1 : mode == SetDir ? Unit(dir) : Unit(fromPt ? p - pt : pt - p);
    }
    return !axes.empty();
  }
};

/* Moves the points between the range's ends onto the segment joining them, spaced as they were
   along the path; projecting them back onto the part would need a real kernel. */
struct StraightenOperator : FuncRangeOperator {
  std::shared_ptr<PathProjectionTool> proj;
  bool removeAxis = false;
  StraightenOperator() : FuncRangeOperator("Straighten") {}
  bool ApplyRange(PathGeom &g, const PathRange &r) override {
    if (!g.IsValid(r.start) || !g.IsValid(r.end)) return false;
    Point3D a = g.PointAt(r.start), b = g.PointAt(r.end);
    double cl0 = g.Curvilinear(r.start), len = g.Curvilinear(r.end) - cl0;
    if (len <= 0) return false;
    std::vector<std::pair<PathLocation, Point3D>> moves;
    for (int i = r.start.index; i <= r.end.index; i++)
      for (double k = std::ceil(g.subCurves[i].start); k <= g.subCurves[i].end; k += 1) {
        PathLocation l(i, k);
        if (r.start < l && l < r.end) moves.push_back({l, a + (b - a) * ((g.Curvilinear(l) - cl0) / len)});
      }
    for (auto &m : moves) {
      SubCurve &sc = g.subCurves[m.first.index];
      sc.curve = std::make_shared<ICurve>(*sc.curve);
      sc.curve->pts[(size_t)m.first.param] = m.second;
    }
    size_t n = g.ctrPts.size();
    if (removeAxis)
      g.ctrPts.erase(std::remove_if(g.ctrPts.begin(), g.ctrPts.end(), [&](const CtrPoint &c) { return r.start < c.loc && c.loc < r.end; }), g.ctrPts.end());
    return !moves.empty() || g.ctrPts.size() != n;
  }
};

/* Applies a change to each path at its selected locations. */
struct FuncSelOperator : Operator {
  using Operator::Operator;
  virtual bool ApplySel(PathGeom &g, const std::vector<PathLocation> &locs) = 0;
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    for (auto &it : in.items) {
      Save(t, it.path);
      auto g = std::make_shared<PathGeom>(*it.path->base);
      if (ApplySel(*g, in.PointsOf(it))) {
        SetBase(*it.path, g);
        Track(t, it.path, PathModification::Edited);
      }
      AddWhole(out, it.path);
    }
  }
};

struct ClosePathOperator : FuncSelOperator {
  std::shared_ptr<PathProjectionTool> proj;
  ClosePathOperator() : FuncSelOperator("Close") {}
  bool ApplySel(PathGeom &g, const std::vector<PathLocation> &) override {
    if (g.IsEmpty() || g.IsClosed()) return false;
    g.Close();
    return true;
  }
};

struct SetStartPointOperator : FuncSelOperator {
  SetStartPointOperator() : FuncSelOperator("Set start point") {}
  bool ApplySel(PathGeom &g, const std::vector<PathLocation> &locs) override {
    return !locs.empty() && g.SetStartPoint(locs.front());
  }
};

/* A new control vector at each selected location (a pair of twins with doubleAxis). */
struct InsertAxisOperator : FuncSelOperator {
  bool doubleAxis = false;
  InsertAxisOperator() : FuncSelOperator("Insert axis") {}
  bool ApplySel(PathGeom &g, const std::vector<PathLocation> &locs) override {
    bool changed = false;
    for (const PathLocation &l : locs) {
      if (!g.IsValid(l)) continue;
      PathLocation at[2] = {l, l};
      int n = doubleAxis && CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_1(&g, (void *)&l, &at[1]) ? 2 : 1;
      for (int k = 0; k < n; k++) {
        if (std::count_if(g.ctrPts.begin(), g.ctrPts.end(), [&](const CtrPoint &c) { return c.loc == at[k]; })) continue;
        CtrPoint c;
        c.loc = at[k];
        c.tax = AxisAt(g, l);
        g.ctrPts.push_back(c);
        changed = true;
      }
    }
    SortAxes(g);
    return changed;
  }
};

struct CopyPathOperator : Operator {
  PathDatabasePtr db;
  CopyPathOperator() : Operator("Copy") {}
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    if (!db) return;
    for (auto &it : in.items) {
      PathPtr c = NewPathLike(*db, *it.path, it.path->name + " copy");
      db->paths.push_back(c);
      Track(t, c, PathModification::Created);
      AddWhole(out, c);
    }
  }
};

/* Recognising features needs a real kernel: nothing is identified, the output is empty. */
struct IdentifyFeaturePathOperator : Operator {
  PathDatabasePtr db;
  IdentifyFeaturePathOperator() : Operator("Identify features") {}
  void Run(ModificationTracker *) override { out = PathSelection(); }
};

/* Cuts each path where its sub-curves do not join; the first piece stays in the path. */
struct SeparatePathOperator : Operator {
  PathDatabasePtr db;
  SeparatePathOperator() : Operator("Separate") {}
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    if (!db) return;
    for (auto &it : in.items) {
      const PathGeom &g = *it.path->base;
      std::vector<PathGeom> pieces;
      for (int i = 0; i < (int)g.subCurves.size(); i++) {
        if (i == 0 || (g.PointAt(PathLocation(i - 1, g.subCurves[i - 1].end)) - g.PointAt(PathLocation(i, g.subCurves[i].start))).Norm() > g.chordTol) {
          pieces.push_back(PathGeom());
          pieces.back().chordTol = g.chordTol;
          pieces.back().angleTol = g.angleTol;
        }
        PathGeom &pc = pieces.back();
        for (const CtrPoint &c : g.ctrPts)
          if (c.loc.index == i) {
            CtrPoint c2 = c;
            c2.loc.index = (int)pc.subCurves.size();
            pc.ctrPts.push_back(c2);
          }
        pc.subCurves.push_back(g.subCurves[i]);
      }
      AddWhole(out, it.path);
      if (pieces.size() < 2) continue;
      Save(t, it.path);
      PathPtr prev = it.path;
      for (size_t k = 1; k < pieces.size(); k++) {
        PathPtr p = NewPathLike(*db, *it.path, it.path->name);
        SetBase(*p, std::make_shared<PathGeom>(pieces[k]));
        InsertAfter(*db, prev, p);
        Track(t, p, PathModification::Created);
        AddWhole(out, p);
        prev = p;
      }
      SetBase(*it.path, std::make_shared<PathGeom>(pieces[0]));
      Track(t, it.path, PathModification::Edited);
    }
  }
};

/* Cuts each path at its selected location: the path keeps the first side, a new one the second. */
struct SplitPathOperator : Operator {
  PathDatabasePtr db;
  SplitPathOperator() : Operator("Split") {}
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    if (!db) return;
    for (auto &it : in.items) {
      AddWhole(out, it.path);
      std::vector<PathLocation> locs = in.PointsOf(it);
      auto a = std::make_shared<PathGeom>(), b = std::make_shared<PathGeom>();
      if (locs.empty() || !it.path->base->Split(locs.front(), *a, *b) || a->IsEmpty() || b->IsEmpty()) continue;
      Save(t, it.path);
      PathPtr p = NewPathLike(*db, *it.path, it.path->name);
      SetBase(*p, b);
      SetBase(*it.path, a);
      InsertAfter(*db, it.path, p);
      Track(t, it.path, PathModification::Edited);
      Track(t, p, PathModification::Created);
      AddWhole(out, p);
    }
  }
};

/* Transforms the paths in place or, in copy mode, makes nbCopies copies transformed 1..n times. */
struct XFormPathOperator : Operator {
  PathDatabasePtr db;
  std::shared_ptr<PathProjectionTool> proj;
  bool copyMode = false;
  int nbCopies = 1;
  using Operator::Operator;
  virtual bool XFormGeom(PathGeom &g, int times) = 0;
  void XForm(const PathVec &inPaths, PathVec &outPaths) {
    for (auto &p : inPaths) {
      auto c = std::make_shared<Path>(Snapshot(*p));
      c->id = uuid::Generate();
      XFormGeom(*c->base, 1);
      SetBase(*c, c->base);
      outPaths.push_back(c);
    }
  }
  void Run(ModificationTracker *t) override {
    out = PathSelection();
    for (auto &it : in.items) {
      if (!copyMode) {
        Save(t, it.path);
        auto g = std::make_shared<PathGeom>(*it.path->base);
        if (XFormGeom(*g, 1)) {
          SetBase(*it.path, g);
          Track(t, it.path, PathModification::Edited);
        }
        AddWhole(out, it.path);
        continue;
      }
      for (int k = 1; k <= nbCopies; k++) {
        PathPtr c = NewPathLike(*db, *it.path, it.path->name + " copy");
        XFormGeom(*c->base, k);
        SetBase(*c, c->base);
        db->paths.push_back(c);
        Track(t, c, PathModification::Created);
        AddWhole(out, c);
      }
    }
  }
};

struct TranslatePathOperator : XFormPathOperator {
  Point3D vec;
  TranslatePathOperator() : XFormPathOperator("Translate") {}
  bool XFormGeom(PathGeom &g, int times) override {
    if (g.IsEmpty() || vec.Norm() == 0) return false;
    g.Translate(vec * times);
    return true;
  }
};

/* Offsets need a real kernel: the geometry is kept as it is. */
struct OffsetPathOperator : XFormPathOperator {
  double tangentOffset = 0, zOffset = 0;
  int cornerMode = 0;
  OffsetPathOperator() : XFormPathOperator("Offset") {}
  bool XFormGeom(PathGeom &, int) override { return false; }
};

}  // namespace

/* ---- operator entry points ---- */

#define OPERATOR_CLASS(cls, base)                                                                   \
  SWIGEXPORT void *CSharp_Peltalix_##cls##_SWIGUpcast(void *jarg1) { return (base *)(cls *)jarg1; } \
  SWIGEXPORT void CSharp_Peltalix_delete_##cls(void *jarg1) { delete (cls *)jarg1; }
#define OPERATOR_RUN(cls)                                                                                               \
  SWIGEXPORT void CSharp_Peltalix_##cls##_Run__SWIG_0(void *jarg1, void *jarg2) { ((cls *)jarg1)->Run(TRK(jarg2)); } \
  SWIGEXPORT void CSharp_Peltalix_##cls##_Run__SWIG_1(void *jarg1) { ((cls *)jarg1)->Run(nullptr); }

OPERATOR_RUN(Operator)
OPERATOR_CLASS(FuncPathOperator, Operator)
OPERATOR_RUN(FuncPathOperator)
OPERATOR_CLASS(FuncRangeOperator, Operator)
OPERATOR_RUN(FuncRangeOperator)
OPERATOR_CLASS(FuncSelOperator, Operator)
OPERATOR_RUN(FuncSelOperator)
OPERATOR_CLASS(CopyPathOperator, Operator)
OPERATOR_RUN(CopyPathOperator)
OPERATOR_CLASS(IdentifyFeaturePathOperator, Operator)
OPERATOR_RUN(IdentifyFeaturePathOperator)
OPERATOR_CLASS(SeparatePathOperator, Operator)
OPERATOR_RUN(SeparatePathOperator)
OPERATOR_CLASS(SplitPathOperator, Operator)
OPERATOR_RUN(SplitPathOperator)
OPERATOR_CLASS(XFormPathOperator, Operator)
OPERATOR_RUN(XFormPathOperator)
OPERATOR_CLASS(ReversePathOperator, FuncPathOperator)
OPERATOR_CLASS(ReprojectPathOperator, FuncPathOperator)
OPERATOR_CLASS(RemoveAxisOperator, FuncRangeOperator)
OPERATOR_CLASS(SetAnglesOperator, FuncRangeOperator)
OPERATOR_CLASS(SetAxisDirOperator, FuncRangeOperator)
OPERATOR_CLASS(SetRefDirOperator, FuncRangeOperator)
OPERATOR_CLASS(StraightenOperator, FuncRangeOperator)
OPERATOR_CLASS(ClosePathOperator, FuncSelOperator)
OPERATOR_CLASS(InsertAxisOperator, FuncSelOperator)
OPERATOR_CLASS(SetStartPointOperator, FuncSelOperator)
OPERATOR_CLASS(TranslatePathOperator, XFormPathOperator)
OPERATOR_CLASS(OffsetPathOperator, XFormPathOperator)

SWIGEXPORT void CSharp_Peltalix_delete_Operator(void *jarg1) {
  delete (Operator *)jarg1;
}

SWIGEXPORT char *CSharp_Peltalix_Operator_GetName(void *jarg1) {
  return SWIG_csharp_string(((Operator *)jarg1)->name);
}

SWIGEXPORT void CSharp_Peltalix_Operator_SetInput(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((Operator *)jarg1)->in = *SEL(jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_Operator_GetInputSel(void *jarg1) {
  return &((Operator *)jarg1)->in;
}

SWIGEXPORT void *CSharp_Peltalix_Operator_GetOutputSel(void *jarg1) {
  return &((Operator *)jarg1)->out;
}

/* The operator, with the selection it runs on when one is given. */
template <class T> static void *WithInput(T *op, void *sel) {
  if (sel) op->in = *SEL(sel);
  return op;
}

/* These constructors' wrappers check no pending exception: without a database the operator
   makes no path. */
template <class T> static void *WithDb(void *db, void *sel) {
  T *op = new T();
  if (db) op->db = SP<PathDatabase>(db);
  return WithInput(op, sel);
}

template <class T> static void *WithProj(void *proj, void *sel) {
  T *op = new T();
  if (proj) op->proj = SP<PathProjectionTool>(proj);
  return WithInput(op, sel);
}

template <class T> static void *WithDbProj(void *db, void *proj, void *sel) {
  if (NullHeld<PathDatabase>(db)) return 0;
  T *op = (T *)WithDb<T>(db, sel);
  if (proj) op->proj = SP<PathProjectionTool>(proj);
  return op;
}

SWIGEXPORT void *CSharp_Peltalix_new_FuncPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  auto *op = new FuncPathOperator();
  op->func = *(std::function<bool(std::shared_ptr<Path>)> *)jarg1;
  return WithInput(op, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_FuncPathOperator__SWIG_1(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  auto *op = new FuncPathOperator();
  op->func = *(std::function<bool(std::shared_ptr<Path>)> *)jarg1;
  return op;
}

SWIGEXPORT void *CSharp_Peltalix_new_ReversePathOperator__SWIG_0(void *jarg1) {
  return WithInput(new ReversePathOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_ReversePathOperator__SWIG_1() {
  return new ReversePathOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_ReprojectPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return WithProj<ReprojectPathOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_ReprojectPathOperator__SWIG_1(void *jarg1) {
  return WithProj<ReprojectPathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_RemoveAxisOperator__SWIG_0(void *jarg1) {
  return WithInput(new RemoveAxisOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_RemoveAxisOperator__SWIG_1() {
  return new RemoveAxisOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAnglesOperator__SWIG_0(void *jarg1) {
  return WithInput(new SetAnglesOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAnglesOperator__SWIG_1() {
  return new SetAnglesOperator();
}

SWIGEXPORT int CSharp_Peltalix_SetAnglesOperator_AngleNotSet_get() {
  return AngleNotSet;
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetSideAngle(void *jarg1, double jarg2) {
  ((SetAnglesOperator *)jarg1)->side = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetLeadAngle(void *jarg1, double jarg2) {
  ((SetAnglesOperator *)jarg1)->lead = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_SetAnglesOperator_SetHeaderAngle(void *jarg1, double jarg2) {
  ((SetAnglesOperator *)jarg1)->header = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_0(void *jarg1) {
  return WithInput(new SetAxisDirOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_1() {
  return new SetAxisDirOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_2(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  auto *op = new SetAxisDirOperator();
  op->dir = *(Point3D *)jarg1;
  return WithInput(op, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetAxisDirOperator__SWIG_3(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  auto *op = new SetAxisDirOperator();
  op->dir = *(Point3D *)jarg1;
  return op;
}

SWIGEXPORT void CSharp_Peltalix_SetAxisDirOperator_SetDirection(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((SetAxisDirOperator *)jarg1)->dir = *(Point3D *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_0(void *jarg1) {
  return WithInput(new SetRefDirOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_1() {
  return new SetRefDirOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_2(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  auto *op = new SetRefDirOperator();
  op->dir = *(Point3D *)jarg1;
  return WithInput(op, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetRefDirOperator__SWIG_3(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  auto *op = new SetRefDirOperator();
  op->dir = *(Point3D *)jarg1;
  return op;
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirection(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((SetRefDirOperator *)jarg1)->dir = *(Point3D *)jarg2;
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirectionByPoint__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
  SWIG_NULLCHECK(jarg2, );
  auto *op = (SetRefDirOperator *)jarg1;
  op->pt = *(Point3D *)jarg2;
  op->fromPt = jarg3 != 0;
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetDirectionByPoint__SWIG_1(void *jarg1, void *jarg2) {
  CSharp_Peltalix_SetRefDirOperator_SetDirectionByPoint__SWIG_0(jarg1, jarg2, 1);
}

SWIGEXPORT void CSharp_Peltalix_SetRefDirOperator_SetMode(void *jarg1, int jarg2) {
  ((SetRefDirOperator *)jarg1)->mode = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_new_StraightenOperator__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return WithProj<StraightenOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_StraightenOperator__SWIG_1(void *jarg1) {
  return WithProj<StraightenOperator>(jarg1, 0);
}

SWIGEXPORT void CSharp_Peltalix_StraightenOperator_SetRemoveAxis(void *jarg1, unsigned int jarg2) {
  ((StraightenOperator *)jarg1)->removeAxis = jarg2 != 0;
}

/* The points in between go onto the segment from the first to the last, spaced as they were. */
SWIGEXPORT void CSharp_Peltalix_StraightenOperator_StraightenPathPoints(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &pts = *(std::vector<PathPoint> *)jarg2;
  if (pts.size() < 3) return;
  std::vector<double> d{0};
  for (size_t i = 1; i < pts.size(); i++) d.push_back(d.back() + (pts[i].pt - pts[i - 1].pt).Norm());
  Point3D a = pts.front().pt, b = pts.back().pt;
  for (size_t i = 1; i + 1 < pts.size(); i++) pts[i].pt = a + (b - a) * (d.back() > 0 ? d[i] / d.back() : 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_ClosePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return WithProj<ClosePathOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_ClosePathOperator__SWIG_1(void *jarg1) {
  return WithProj<ClosePathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_0(unsigned int jarg1, void *jarg2) {
  auto *op = new InsertAxisOperator();
  op->doubleAxis = jarg1 != 0;
  return WithInput(op, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_1(unsigned int jarg1) {
  auto *op = new InsertAxisOperator();
  op->doubleAxis = jarg1 != 0;
  return op;
}

SWIGEXPORT void *CSharp_Peltalix_new_InsertAxisOperator__SWIG_2() {
  return new InsertAxisOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_SetStartPointOperator__SWIG_0(void *jarg1) {
  return WithInput(new SetStartPointOperator(), jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_SetStartPointOperator__SWIG_1() {
  return new SetStartPointOperator();
}

SWIGEXPORT void *CSharp_Peltalix_new_CopyPathOperator(void *jarg1) {
  return WithDb<CopyPathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_IdentifyFeaturePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return WithDb<IdentifyFeaturePathOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_IdentifyFeaturePathOperator__SWIG_1(void *jarg1) {
  return WithDb<IdentifyFeaturePathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_SeparatePathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return WithDb<SeparatePathOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_SeparatePathOperator__SWIG_1(void *jarg1) {
  return WithDb<SeparatePathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_SplitPathOperator__SWIG_0(void *jarg1, void *jarg2) {
  return WithDb<SplitPathOperator>(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_new_SplitPathOperator__SWIG_1(void *jarg1) {
  return WithDb<SplitPathOperator>(jarg1, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_TranslatePathOperator__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, 0);
  return WithDbProj<TranslatePathOperator>(jarg1, jarg2, jarg3);
}

SWIGEXPORT void *CSharp_Peltalix_new_TranslatePathOperator__SWIG_1(void *jarg1, void *jarg2) {
  return WithDbProj<TranslatePathOperator>(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_TranslatePathOperator_SetTranslation(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((TranslatePathOperator *)jarg1)->vec = *(Point3D *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetPathOperator__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, 0);
  return WithDbProj<OffsetPathOperator>(jarg1, jarg2, jarg3);
}

SWIGEXPORT void *CSharp_Peltalix_new_OffsetPathOperator__SWIG_1(void *jarg1, void *jarg2) {
  return WithDbProj<OffsetPathOperator>(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetTangentOffset(void *jarg1, double jarg2) {
  ((OffsetPathOperator *)jarg1)->tangentOffset = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetZOffset(void *jarg1, double jarg2) {
  ((OffsetPathOperator *)jarg1)->zOffset = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_OffsetPathOperator_SetCornerMode(void *jarg1, int jarg2) {
  ((OffsetPathOperator *)jarg1)->cornerMode = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_SetCopyMode(void *jarg1, unsigned int jarg2) {
  ((XFormPathOperator *)jarg1)->copyMode = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_SetNbCopies(void *jarg1, int jarg2) {
  ((XFormPathOperator *)jarg1)->nbCopies = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_XFormPathOperator_XForm(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  ((XFormPathOperator *)jarg1)->XForm(*(PathVec *)jarg2, *(PathVec *)jarg3);
}

/* ---- PathSelection ---- */

SWIGEXPORT void *CSharp_Peltalix_new_PathSelection() {
  return new PathSelection();
}

SWIGEXPORT void CSharp_Peltalix_delete_PathSelection(void *jarg1) {
  delete SEL(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Init__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  if (NullHeld<Path>(jarg2)) return;
  SWIG_NULLCHECK(jarg3, );
  SWIG_NULLCHECK(jarg4, );
  PathSelection &s = *SEL(jarg1);
  s = PathSelection();
  s.AddRange(PATHP(jarg2), *(PathRange *)jarg3);
  s.locPath = PATHP(jarg2);
  s.loc = *(PathLocation *)jarg4;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Init__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathSelection &s = *SEL(jarg1);
  s = PathSelection();
  for (auto &p : *(PathVec *)jarg2) AddWhole(s, p);
}

/* Selects the location alone on the path, or unselects it; true when it is now selected. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_AddOrRemoveLoc(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return 0;
  SWIG_NULLCHECK(jarg3, 0);
  PathSelection &s = *SEL(jarg1);
  const PathLocation &l = *(PathLocation *)jarg3;
  if (PathSelection::Item *it = s.Find(PATHP(jarg2))) {
    auto point = std::find_if(it->ranges.begin(), it->ranges.end(), [&](const PathRange &r) { return !r.full && r.start == l && r.end == l; });
    if (point != it->ranges.end()) {
      it->ranges.erase(point);
      if (it->ranges.empty()) s.items.erase(s.items.begin() + (it - s.items.data()));
      return 0;
    }
  }
  PathRange r;
  r.start = r.end = l;
  s.AddRange(PATHP(jarg2), r);
  return 1;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Add(void *jarg1, void *jarg2) {
  if (!Held<Path>(jarg2)) return;
  PathSelection &s = *SEL(jarg1);
  if (PathSelection::Item *it = s.Find(PATHP(jarg2))) it->ranges.clear();
  AddWhole(s, PATHP(jarg2));
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_AddRange(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return;
  SWIG_NULLCHECK(jarg3, );
  SEL(jarg1)->AddRange(PATHP(jarg2), *(PathRange *)jarg3);
}

/* Drops the ranges equal to the given one (every range of the path for the whole-path range). */
SWIGEXPORT void CSharp_Peltalix_PathSelection_RemoveRange(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return;
  SWIG_NULLCHECK(jarg3, );
  PathSelection &s = *SEL(jarg1);
  PathSelection::Item *it = s.Find(PATHP(jarg2));
  if (!it) return;
  const PathRange &r = *(PathRange *)jarg3;
  it->ranges.erase(std::remove_if(it->ranges.begin(), it->ranges.end(), [&](const PathRange &x) {
                     return r.full || (!x.full && x.start == r.start && x.end == r.end);
                   }),
                   it->ranges.end());
  if (it->ranges.empty()) s.items.erase(s.items.begin() + (it - s.items.data()));
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Merge(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathSelection other = *SEL(jarg2);
  for (auto &it : other.items)
    for (auto &r : it.ranges) SEL(jarg1)->AddRange(it.path, r);
}

/* Index of the distinguished location among the tessellation points of its path, or -1. */
SWIGEXPORT int CSharp_Peltalix_PathSelection_GetPointIndex(void *jarg1) {
  PathSelection &s = *SEL(jarg1);
  if (!s.locPath) return -1;
  std::vector<PathPoint> pts = s.locPath->Final()->Tessellate();
  for (size_t i = 0; i < pts.size(); i++)
    if (pts[i].loc == s.loc) return (int)i;
  return -1;
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetLocation(void *jarg1) {
  return &SEL(jarg1)->loc;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsInSelection__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  if (NullHeld<Path>(jarg2)) return 0;
  SWIG_NULLCHECK(jarg3, 0);
  SWIG_NULLCHECK(jarg4, 0);
  return SEL(jarg1)->Contains(PATHP(jarg2), *(PathLocation *)jarg3, (PathRange *)jarg4);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsInSelection__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return 0;
  SWIG_NULLCHECK(jarg3, 0);
  return SEL(jarg1)->Contains(PATHP(jarg2), *(PathLocation *)jarg3);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsFullPathSelected(void *jarg1, void *jarg2) {
  if (NullHeld<Path>(jarg2)) return 0;
  PathSelection::Item *it = SEL(jarg1)->Find(PATHP(jarg2));
  if (!it) return 0;
  const PathGeom &g = *it->path->Final();
  for (auto &r : it->ranges)
    if (r.full || (r.start == g.Start() && r.end == g.End() && r.startIncluded && r.endIncluded)) return 1;
  return 0;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_Clear(void *jarg1) {
  *SEL(jarg1) = PathSelection();
}

/* Valid: something is selected and every range lies on its path. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsValid(void *jarg1) {
  PathSelection &s = *SEL(jarg1);
  for (auto &it : s.items)
    for (auto &r : it.ranges)
      if (!r.full && (!it.path->Final()->IsValid(r.start) || !it.path->Final()->IsValid(r.end) || r.end < r.start)) return 0;
  return !s.items.empty();
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_IsSame(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  PathSelection &a = *SEL(jarg1), &b = *SEL(jarg2);
  if (a.items.size() != b.items.size()) return 0;
  for (size_t i = 0; i < a.items.size(); i++) {
    auto &x = a.items[i], &y = b.items[i];
    if (x.path->id != y.path->id || x.ranges.size() != y.ranges.size()) return 0;
    for (size_t k = 0; k < x.ranges.size(); k++) {
      const PathRange &r = x.ranges[k], &q = y.ranges[k];
      if (r.full != q.full || !(r.start == q.start) || !(r.end == q.end) || r.startIncluded != q.startIncluded || r.endIncluded != q.endIncluded) return 0;
    }
  }
  return 1;
}

/* A debug build's assertion; its wrapper checks no pending exception, so nothing is reported. */
SWIGEXPORT void CSharp_Peltalix_PathSelection_DebugCheckNoError(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_HasNonEmptyRange(void *jarg1) {
  for (auto &it : SEL(jarg1)->items)
    for (auto &r : it.ranges) {
      PathRange rr = it.path->Final()->Resolve(r);
      if (rr.start < rr.end) return 1;
    }
  return 0;
}

SWIGEXPORT int CSharp_Peltalix_PathSelection_GetPathCount(void *jarg1) {
  return (int)SEL(jarg1)->items.size();
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPath__SWIG_0(void *jarg1) {
  PathSelection &s = *SEL(jarg1);
  return s.items.empty() ? nullptr : NewSP(s.items.front().path);
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPath__SWIG_1(void *jarg1, int jarg2) {
  PathSelection &s = *SEL(jarg1);
  if (jarg2 < 0 || jarg2 >= (int)s.items.size()) return 0;
  return NewSP(s.items[jarg2].path);
}

SWIGEXPORT void *CSharp_Peltalix_PathSelection_GetPathRangeList(void *jarg1, int jarg2) {
  PathSelection &s = *SEL(jarg1);
  if (jarg2 < 0 || jarg2 >= (int)s.items.size()) return 0;
  return &s.items[jarg2].ranges;
}

SWIGEXPORT void CSharp_Peltalix_PathSelection_GetPathList(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathVec &v = *(PathVec *)jarg2;
  v.clear();
  for (auto &it : SEL(jarg1)->items) v.push_back(it.path);
}

/* Makes the location the distinguished one when it is selected. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_DistinguishLoc(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return 0;
  SWIG_NULLCHECK(jarg3, 0);
  PathSelection &s = *SEL(jarg1);
  if (!s.Contains(PATHP(jarg2), *(PathLocation *)jarg3)) return 0;
  s.locPath = PATHP(jarg2);
  s.loc = *(PathLocation *)jarg3;
  return 1;
}

/* The location alone is selected; true when it lies on the path. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathSelection_SetLocationUnique(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return 0;
  SWIG_NULLCHECK(jarg3, 0);
  PathSelection &s = *SEL(jarg1);
  const PathLocation &l = *(PathLocation *)jarg3;
  s = PathSelection();
  PathRange r;
  r.start = r.end = l;
  s.AddRange(PATHP(jarg2), r);
  s.locPath = PATHP(jarg2);
  s.loc = l;
  return PATHP(jarg2)->Final()->IsValid(l);
}

/* ---- ModificationTracker ---- */

SWIGEXPORT void *CSharp_Peltalix_new_ModificationTracker() {
  return new ModificationTracker();
}

SWIGEXPORT void CSharp_Peltalix_delete_ModificationTracker(void *jarg1) {
  delete TRK(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePath(void *jarg1, void *jarg2) {
  if (!Held<Path>(jarg2)) return;
  TRK(jarg1)->Save(PATHP(jarg2));
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePaths(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  for (auto &p : *(PathVec *)jarg2) TRK(jarg1)->Save(p);
}

/* Saved paths missing from the list were removed, new ones created, changed ones edited. */
SWIGEXPORT void CSharp_Peltalix_ModificationTracker_MakeDiffFromSavedPaths(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ModificationTracker &t = *TRK(jarg1);
  PathVec &now = *(PathVec *)jarg2;
  for (auto &s : std::vector<std::pair<PathPtr, Path>>(t.saved)) {
    auto it = std::find_if(now.begin(), now.end(), [&](const PathPtr &p) { return p->id == s.first->id; });
    if (it == now.end()) t.Add(s.first, PathModification::Removed);
    else if ((*it)->Checksum() != s.second.Checksum()) t.Add(*it, PathModification::Edited);
  }
  for (auto &p : now)
    if (std::none_of(t.saved.begin(), t.saved.end(), [&](const std::pair<PathPtr, Path> &s) { return s.first->id == p->id; }))
      t.Add(p, PathModification::Created);
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SavePathGroups(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &groups = TRK(jarg1)->groups;
  for (auto &g : *(std::vector<PathGroupPtr> *)jarg2)
    if (std::none_of(groups.begin(), groups.end(), [&](const std::pair<PathGroupPtr, PathGroup> &s) { return s.first == g; }))
      groups.push_back({g, *g});
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddEditedPath(void *jarg1, void *jarg2) {
  if (!Held<Path>(jarg2)) return;
  TRK(jarg1)->Add(PATHP(jarg2), PathModification::Edited);
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddRemovedPath(void *jarg1, void *jarg2) {
  if (!Held<Path>(jarg2)) return;
  TRK(jarg1)->Add(PATHP(jarg2), PathModification::Removed);
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_AddNewPath(void *jarg1, void *jarg2) {
  if (!Held<Path>(jarg2)) return;
  TRK(jarg1)->Add(PATHP(jarg2), PathModification::Created);
}

SWIGEXPORT void *CSharp_Peltalix_ModificationTracker_CreateUndoObject(void *jarg1, void *jarg2) {
  if (!Held<Workbench>(jarg2)) return 0;
  return new obreren::UndoObjectPtr(MakeUndo(*TRK(jarg1), WB(jarg2)));
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_BuildModificationList(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  *MODS(jarg2) = TRK(jarg1)->mods;
}

SWIGEXPORT unsigned int CSharp_Peltalix_ModificationTracker_IsEmpty(void *jarg1) {
  return TRK(jarg1)->mods.empty() && !TRK(jarg1)->GroupsChanged();
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_Clear(void *jarg1) {
  *TRK(jarg1) = ModificationTracker();
}

SWIGEXPORT void CSharp_Peltalix_ModificationTracker_SaveSelection(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  TRK(jarg1)->selection = std::make_shared<PathSelection>(*SEL(jarg2));
}

SWIGEXPORT unsigned int CSharp_Peltalix_ModificationTracker_GroupsChanged(void *jarg1) {
  return TRK(jarg1)->GroupsChanged();
}

/* ---- PathModification and its list ---- */

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_0() {
  return new PathModification();
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_1(void *jarg1, int jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  auto *m = new PathModification();
  m->id = *(uuid *)jarg1;
  m->type = jarg2;
  return m;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModification__SWIG_2(void *jarg1) {
  return CSharp_Peltalix_new_PathModification__SWIG_1(jarg1, PathModification::Edited);
}

SWIGEXPORT void CSharp_Peltalix_delete_PathModification(void *jarg1) {
  delete (PathModification *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_PathModification_GetPathId(void *jarg1) {
  return &((PathModification *)jarg1)->id;
}

SWIGEXPORT int CSharp_Peltalix_PathModification_GetType(void *jarg1) {
  return ((PathModification *)jarg1)->type;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_0() {
  return new std::vector<PathModification>();
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_1(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new std::vector<PathModification>(*MODS(jarg1));
}

SWIGEXPORT void *CSharp_Peltalix_new_PathModificationList__SWIG_2(int jarg1) {
  if (jarg1 < 0) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "capacity", "capacity");
    return 0;
  }
  auto *v = new std::vector<PathModification>();
  v->reserve(jarg1);
  return v;
}

SWIGEXPORT void CSharp_Peltalix_delete_PathModificationList(void *jarg1) {
  delete MODS(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Clear(void *jarg1) {
  MODS(jarg1)->clear();
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Add(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  MODS(jarg1)->push_back(*(PathModification *)jarg2);
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_AddRange(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  std::vector<PathModification> add = *MODS(jarg2);
  MODS(jarg1)->insert(MODS(jarg1)->end(), add.begin(), add.end());
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_Insert(void *jarg1, int jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, );
  auto &v = *MODS(jarg1);
  SWIG_INDEXCHECK(jarg2, v.size() + 1, );
  v.insert(v.begin() + jarg2, *(PathModification *)jarg3);
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_RemoveAt(void *jarg1, int jarg2) {
  auto &v = *MODS(jarg1);
  SWIG_INDEXCHECK(jarg2, v.size(), );
  v.erase(v.begin() + jarg2);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathModificationList_size(void *jarg1) {
  return (unsigned int)MODS(jarg1)->size();
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathModificationList_capacity(void *jarg1) {
  return (unsigned int)MODS(jarg1)->capacity();
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_reserve(void *jarg1, unsigned int jarg2) {
  MODS(jarg1)->reserve(jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_PathModificationList_getitem(void *jarg1, int jarg2) {
  auto &v = *MODS(jarg1);
  SWIG_INDEXCHECK(jarg2, v.size(), 0);
  return &v[jarg2];
}

SWIGEXPORT void *CSharp_Peltalix_PathModificationList_getitemcopy(void *jarg1, int jarg2) {
  auto &v = *MODS(jarg1);
  SWIG_INDEXCHECK(jarg2, v.size(), 0);
  return new PathModification(v[jarg2]);
}

SWIGEXPORT void CSharp_Peltalix_PathModificationList_setitem(void *jarg1, int jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, );
  auto &v = *MODS(jarg1);
  SWIG_INDEXCHECK(jarg2, v.size(), );
  v[jarg2] = *(PathModification *)jarg3;
}

/* ---- parameter comparison ---- */

namespace {

struct ParamsComparator {
  STRMAP l, r;
};

/* Three-way: what each side changed from the ancestor; conflicts, changed on both differently. */
struct ParamChangeFinder {
  std::set<std::string> left, right, conflicts;
};

}  // namespace

static bool Differs(const STRMAP &a, const STRMAP &b, const std::string &k) {
  auto x = a.find(k), y = b.find(k);
  if (x == a.end() || y == b.end()) return (x == a.end()) != (y == b.end());
  return x->second != y->second;
}

static STRMAP Minus(const STRMAP &a, const STRMAP &b) {
  STRMAP m;
  for (auto &kv : a)
    if (!b.count(kv.first)) m.insert(kv);
  return m;
}

SWIGEXPORT void *CSharp_Peltalix_new_ParamsComparator(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  return new ParamsComparator{*(STRMAP *)jarg1, *(STRMAP *)jarg2};
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamsComparator(void *jarg1) {
  delete (ParamsComparator *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetModified(void *jarg1) {
  auto &c = *(ParamsComparator *)jarg1;
  auto *s = new std::set<std::string>();
  for (auto &kv : c.l)
    if (c.r.count(kv.first) && c.r.at(kv.first) != kv.second) s->insert(kv.first);
  return s;
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetRMinusL(void *jarg1) {
  return new STRMAP(Minus(((ParamsComparator *)jarg1)->r, ((ParamsComparator *)jarg1)->l));
}

SWIGEXPORT void *CSharp_Peltalix_ParamsComparator_GetLMinusR(void *jarg1) {
  return new STRMAP(Minus(((ParamsComparator *)jarg1)->l, ((ParamsComparator *)jarg1)->r));
}

SWIGEXPORT void *CSharp_Peltalix_new_ParamChangeFinder(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  const STRMAP &a = *(STRMAP *)jarg1, &l = *(STRMAP *)jarg2, &r = *(STRMAP *)jarg3;
  std::set<std::string> keys;
  for (auto *m : {&a, &l, &r})
    for (auto &kv : *m) keys.insert(kv.first);
  auto *f = new ParamChangeFinder();
  for (auto &k : keys) {
    bool dl = Differs(a, l, k), dr = Differs(a, r, k);
    if (dl && dr && Differs(l, r, k)) f->conflicts.insert(k);
    else if (dl && !dr) f->left.insert(k);
    else if (dr && !dl) f->right.insert(k);
  }
  return f;
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamChangeFinder(void *jarg1) {
  delete (ParamChangeFinder *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetConflicts(void *jarg1) {
  return new std::set<std::string>(((ParamChangeFinder *)jarg1)->conflicts);
}

/* Left values to copy to the right: left-only changes, and the conflicts when left wins. */
SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetLeftValuesToCopy(void *jarg1, unsigned int jarg2) {
  auto &f = *(ParamChangeFinder *)jarg1;
  auto *s = new std::set<std::string>(f.left);
  if (jarg2) s->insert(f.conflicts.begin(), f.conflicts.end());
  return s;
}

SWIGEXPORT void *CSharp_Peltalix_ParamChangeFinder_GetRightValuesToCopy(void *jarg1, unsigned int jarg2) {
  auto &f = *(ParamChangeFinder *)jarg1;
  auto *s = new std::set<std::string>(f.right);
  if (!jarg2) s->insert(f.conflicts.begin(), f.conflicts.end());
  return s;
}

/* ---- ParamAccess and ToolParam ---- */

static void *GetParam(ParamAccess &pa, const char *name) {
  SWIG_NULLCHECK(name, 0);
  auto *v = new boost::any();
  auto it = pa.params.find(name);
  if (it != pa.params.end()) {
    v->empty = false;
    v->text = it->second;
  }
  return v;
}

/* An empty value removes the parameter. */
static void SetParam(ParamAccess &pa, const char *name, void *value) {
  SWIG_NULLCHECK(name, );
  SWIG_NULLCHECK(value, );
  auto &v = *(boost::any *)value;
  if (v.empty) pa.params.erase(name);
  else pa.params[name] = v.text;
}

SWIGEXPORT void CSharp_Peltalix_delete_ParamAccess(void *jarg1) {
  delete (ParamAccess *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_ParamAccess_GetParam(void *jarg1, char *jarg2) {
  return GetParam(*(ParamAccess *)jarg1, jarg2);
}

SWIGEXPORT void CSharp_Peltalix_ParamAccess_SetParam(void *jarg1, char *jarg2, void *jarg3) {
  SetParam(*(ParamAccess *)jarg1, jarg2, jarg3);
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_SWIGUpcast(void *jarg1) {
  return (ParamAccess *)TP(jarg1);
}

SWIGEXPORT void CSharp_Peltalix_delete_ToolParam(void *jarg1) {
  delete TP(jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_New() {
  auto tp = std::make_shared<ToolParam>();
  tp->name = "Tool";
  return NewSP(tp);
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_Copy(void *jarg1) {
  auto tp = std::make_shared<ToolParam>(*TP(jarg1));
  tp->id = uuid::Generate();
  return NewSP(tp);
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetDefaults(unsigned int jarg1, double jarg2, double jarg3, int jarg4) {
  ToolParam::defDisplayHolder = jarg1 != 0;
  ToolParam::defZToolOffset = jarg2;
  ToolParam::defPathOffsetLateral = jarg3;
  ToolParam::defToolSide = jarg4;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetId(void *jarg1) {
  return new uuid(TP(jarg1)->id);
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetId(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  TP(jarg1)->id = *(uuid *)jarg2;
}

SWIGEXPORT char *CSharp_Peltalix_ToolParam_GetName(void *jarg1) {
  return SWIG_csharp_string(TP(jarg1)->name);
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetName(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  TP(jarg1)->name = *(std::string *)jarg2;
}

/* The name with the tool assembly it uses. */
SWIGEXPORT char *CSharp_Peltalix_ToolParam_GetDecoratedName(void *jarg1) {
  ToolParam &tp = *TP(jarg1);
  return SWIG_csharp_string(tp.assembly ? tp.name + " [" + tp.assembly->name + "]" : tp.name);
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetAssembly(void *jarg1) {
  return new obreren::ToolAssemblyPtr(TP(jarg1)->assembly);
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetAssembly(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  TP(jarg1)->assembly = *(obreren::ToolAssemblyPtr *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetParamsMap(void *jarg1) {
  return new STRMAP(TP(jarg1)->params);
}

SWIGEXPORT void *CSharp_Peltalix_ToolParam_GetParam(void *jarg1, char *jarg2) {
  return GetParam(*TP(jarg1), jarg2);
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetParam(void *jarg1, char *jarg2, void *jarg3) {
  SetParam(*TP(jarg1), jarg2, jarg3);
}

SWIGEXPORT unsigned int CSharp_Peltalix_ToolParam_GetDisplayHolder(void *jarg1) {
  return TP(jarg1)->displayHolder;
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetDisplayHolder(void *jarg1, unsigned int jarg2) {
  TP(jarg1)->displayHolder = jarg2 != 0;
}

SWIGEXPORT double CSharp_Peltalix_ToolParam_GetZToolOffset(void *jarg1) {
  return TP(jarg1)->zToolOffset;
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetZToolOffset(void *jarg1, double jarg2) {
  TP(jarg1)->zToolOffset = jarg2;
}

SWIGEXPORT double CSharp_Peltalix_ToolParam_GetPathOffsetLateral(void *jarg1) {
  return TP(jarg1)->pathOffsetLateral;
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetPathOffsetLateral(void *jarg1, double jarg2) {
  TP(jarg1)->pathOffsetLateral = jarg2;
}

SWIGEXPORT int CSharp_Peltalix_ToolParam_GetToolSide(void *jarg1) {
  return TP(jarg1)->toolSide;
}

SWIGEXPORT void CSharp_Peltalix_ToolParam_SetToolSide(void *jarg1, int jarg2) {
  TP(jarg1)->toolSide = jarg2;
}

/* ---- Workbench ---- */

namespace {
struct WorkbenchChange {
  int id = 0;
};
}  // namespace

SWIGEXPORT void *CSharp_Peltalix_new_Workbench_Change(int jarg1) {
  return new WorkbenchChange{jarg1};
}

SWIGEXPORT void CSharp_Peltalix_delete_Workbench_Change(void *jarg1) {
  delete (WorkbenchChange *)jarg1;
}

SWIGEXPORT int CSharp_Peltalix_Workbench_Change_id_get(void *jarg1) {
  return ((WorkbenchChange *)jarg1)->id;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Change_id_set(void *jarg1, int jarg2) {
  ((WorkbenchChange *)jarg1)->id = jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_New(void *jarg1) {
  auto w = std::make_shared<Workbench>();
  if (jarg1) w->conf5 = SP<CfgPath5>(jarg1);
  w->db->cfg = w->conf5;
  w->self = w;
  return NewSP(w);
}

SWIGEXPORT void CSharp_Peltalix_delete_Workbench(void *jarg1) {
  delete (std::shared_ptr<Workbench> *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_conf5_get(void *jarg1) {
  return &WB(jarg1)->conf5;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_conf5_set(void *jarg1, void *jarg2) {
  WB(jarg1)->conf5 = jarg2 ? SP<CfgPath5>(jarg2) : nullptr;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPathDB(void *jarg1) {
  return NewSP(WB(jarg1)->db);
}

/* Runs the operator on its input, records the change as one undo step and selects the output. */
static void RunOperator(Workbench &w, Operator &op) {
  ModificationTracker t;
  t.selection = std::make_shared<PathSelection>(w.sel);
  op.Run(&t);
  w.sel = op.out;
  CreateUndoAndDispatch(w, t, op.name);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RunOperator(void *jarg1, void *jarg2) {
  if (NullHeld<Operator>(jarg2)) return;
  RunOperator(*WB(jarg1), *SP<Operator>(jarg2));
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RunOperatorOnSelection(void *jarg1, void *jarg2) {
  if (NullHeld<Operator>(jarg2)) return;
  SP<Operator>(jarg2)->in = WB(jarg1)->sel;
  RunOperator(*WB(jarg1), *SP<Operator>(jarg2));
}

/* A new empty path, made current, as one undo step. */
SWIGEXPORT void CSharp_Peltalix_Workbench_AddNewPath(void *jarg1) {
  Workbench &w = *WB(jarg1);
  auto p = std::make_shared<Path>();
  p->name = w.db->NewPathName("Path");
  w.db->paths.push_back(p);
  ModificationTracker t;
  t.selection = std::make_shared<PathSelection>(w.sel);
  t.Add(p, PathModification::Created);
  w.current = p;
  w.loc = PathLocation();
  CreateUndoAndDispatch(w, t, "New path");
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Undo(void *jarg1) {
  auto &s = WB(jarg1)->stack;
  if (s.undo.empty()) return;
  auto u = s.undo.back();
  s.undo.pop_back();
  u->Apply(true);
  s.redo.push_back(u);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_Redo(void *jarg1) {
  auto &s = WB(jarg1)->stack;
  if (s.redo.empty()) return;
  auto u = s.redo.back();
  s.redo.pop_back();
  u->Apply(false);
  s.undo.push_back(u);
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetUndoStack(void *jarg1) {
  return &WB(jarg1)->stack;
}

/* Width, colours and level come from the host's configuration, which the stand-in's CfgPath5
   does not hold: the paths keep their values. */
SWIGEXPORT void CSharp_Peltalix_Workbench_SetPath_WidthColorLevel(void *jarg1, void *jarg2, int jarg3, unsigned int jarg4) {
  NullHeld<Path>(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_ChangeWidthColorLevel(void *jarg1, int jarg2, unsigned int jarg3, unsigned int jarg4) {
  Workbench &w = *WB(jarg1);
  PathVec paths = w.db->paths;
  if (!jarg4) CSharp_Peltalix_PathSelection_GetPathList(&w.sel, &paths);
  for (auto &p : paths) CSharp_Peltalix_Workbench_SetPath_WidthColorLevel(jarg1, &p, jarg2, jarg3);
}

static void SetCurrent(Workbench &w, const PathPtr &p, const PathLocation *l) {
  w.current = p;
  w.loc = l ? *l : p ? p->Final()->Start() : PathLocation();
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  if (NullHeld<Path>(jarg2)) return;
  SWIG_NULLCHECK(jarg3, );
  SetCurrent(*WB(jarg1), PATHP(jarg2), (PathLocation *)jarg3);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_1(void *jarg1, void *jarg2) {
  if (NullHeld<Path>(jarg2)) return;
  SetCurrent(*WB(jarg1), PATHP(jarg2), 0);
}

/* An id that the database lacks leaves no current path. */
SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_2(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  PathPtr p = WB(jarg1)->db->FindPath(*(uuid *)jarg2);
  SetCurrent(*WB(jarg1), p, p ? (PathLocation *)jarg3 : 0);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_3(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  SetCurrent(*WB(jarg1), WB(jarg1)->db->FindPath(*(uuid *)jarg2), 0);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentPath__SWIG_4(void *jarg1) {
  SetCurrent(*WB(jarg1), nullptr, 0);
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentPath(void *jarg1) {
  return NewSP(WB(jarg1)->current);
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentLocation(void *jarg1) {
  return &WB(jarg1)->loc;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_ResetPathCurentlocation(void *jarg1) {
  Workbench &w = *WB(jarg1);
  SetCurrent(w, w.current, 0);
}

/* An id that the database lacks leaves no current tool parameter. */
SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentToolParam__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  WB(jarg1)->toolParam = WB(jarg1)->db->FindToolParam(*(uuid *)jarg2);
}

/* The tool parameter of the current path's group, else the database's default (first) one. */
SWIGEXPORT void CSharp_Peltalix_Workbench_SetCurrentToolParam__SWIG_1(void *jarg1) {
  Workbench &w = *WB(jarg1);
  PathDatabase &db = *w.db;
  w.toolParam = db.toolParams.empty() ? nullptr : db.toolParams.front();
  if (!w.current) return;
  for (auto &g : db.groups)
    for (auto &r : g->paths)
      if (r.id == w.current->id && db.FindToolParam(g->toolParamId)) {
        w.toolParam = db.FindToolParam(g->toolParamId);
        return;
      }
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetCurrentToolParam(void *jarg1) {
  return new std::shared_ptr<ToolParam>(WB(jarg1)->toolParam);
}

/* The groups that use the edited tool parameter take its parameters. */
SWIGEXPORT void CSharp_Peltalix_Workbench_OnToolParamEdited(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathDatabase &db = *WB(jarg1)->db;
  ToolParamPtr tp = db.FindToolParam(*(uuid *)jarg2);
  if (!tp) return;
  for (auto &g : db.groups)
    if (g->toolParamId == tp->id) g->syncParams = tp->params;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetSelection(void *jarg1) {
  return &WB(jarg1)->sel;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetSelection(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  WB(jarg1)->sel = *SEL(jarg2);
}

/* Checked paths are shown; a non-zero option shows the unchecked ones too. */
SWIGEXPORT void CSharp_Peltalix_Workbench_UpdatePathsVisibility__SWIG_0(void *jarg1, int jarg2) {
  for (auto &p : WB(jarg1)->db->paths) p->bVisible = p->checked || jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_UpdatePathsVisibility__SWIG_1(void *jarg1) {
  CSharp_Peltalix_Workbench_UpdatePathsVisibility__SWIG_0(jarg1, 0);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_CheckAllPaths(void *jarg1, unsigned int jarg2) {
  for (auto &p : WB(jarg1)->db->paths) p->checked = jarg2 != 0;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_InvertAllChecksPaths(void *jarg1) {
  for (auto &p : WB(jarg1)->db->paths) p->checked = !p->checked;
}

/* Part data is kept as given; collision and projection against it need a real kernel. */
SWIGEXPORT void CSharp_Peltalix_Workbench_SetGeomData(void *jarg1, void *jarg2, void *jarg3) {
  Workbench &w = *WB(jarg1);
  w.part = jarg2 ? SP<enstrims>(jarg2) : nullptr;
  w.colli = jarg3 ? SP<Ccollision>(jarg3) : nullptr;
  w.proj->part = w.colli;
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartCollisionData(void *jarg1) {
  return WB(jarg1)->colli.get();
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartProjectionData(void *jarg1) {
  return WB(jarg1)->proj->part.get();
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPartTopology(void *jarg1) {
  return WB(jarg1)->part.get();
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_GetPathProjectionTool(void *jarg1) {
  return new std::shared_ptr<PathProjectionTool>(WB(jarg1)->proj);
}

SWIGEXPORT void CSharp_Peltalix_Workbench_RefreshCollisionTool(void *jarg1) {
}

SWIGEXPORT unsigned int CSharp_Peltalix_Workbench_HasCollisionBeenDetected(void *jarg1) {
  return 0;
}

SWIGEXPORT double CSharp_Peltalix_Workbench_GetCollisionChordPart(void *jarg1) {
  return 0;
}

/* The tool frame at a point (columns x, y, z, origin): z along the tool axis, x along the path. */
static void ToolFrame(Workbench &w, const PathPoint &pp) {
  Point3D z = Unit(pp.tax), x = pp.tg - z * (pp.tg.x * z.x + pp.tg.y * z.y + pp.tg.z * z.z);
  if (x.Norm() < 1e-9) x = std::fabs(z.x) < 0.9 ? Point3D(1, 0, 0) - z * z.x : Point3D(0, 1, 0) - z * z.y;
  x = Unit(x);
  Point3D y = Cross(z, x);
  const Point3D cols[4] = {x, y, z, pp.pt};
  for (int c = 0; c < 4; c++) {
    w.toolMatrix[0][c] = cols[c].x;
    w.toolMatrix[1][c] = cols[c].y;
    w.toolMatrix[2][c] = cols[c].z;
    w.toolMatrix[3][c] = c == 3;
  }
}

SWIGEXPORT void CSharp_Peltalix_Workbench_SetToolMatrix(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ToolFrame(*WB(jarg1), *(PathPoint *)jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_Workbench_ToolMatrix(void *jarg1) {
  return WB(jarg1)->toolMatrix;
}

SWIGEXPORT void CSharp_Peltalix_Workbench_MoveTool__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ToolFrame(*WB(jarg1), *(PathPoint *)jarg2);
  WB(jarg1)->toolVisible = true;
}

/* To the current location of the current path; without one the tool is hidden. */
SWIGEXPORT void CSharp_Peltalix_Workbench_MoveTool__SWIG_1(void *jarg1) {
  Workbench &w = *WB(jarg1);
  const PathGeom *g = w.current ? w.current->Final().get() : nullptr;
  w.toolVisible = g && g->IsValid(w.loc);
  if (!w.toolVisible) return;
  PathPoint pp;
  pp.loc = w.loc;
  pp.pt = g->PointAt(w.loc);
  pp.tg = TangentAt(*g, w.loc);
  pp.tax = AxisAt(*g, w.loc);
  ToolFrame(w, pp);
}

SWIGEXPORT unsigned int CSharp_Peltalix_Workbench_IsToolVisible(void *jarg1) {
  return WB(jarg1)->toolVisible;
}

/* The current tool parameter's assembly (the stand-in's assembly is its tool); none, a zero pointer. */
SWIGEXPORT void *CSharp_Peltalix_Workbench_GetTool(void *jarg1) {
  ToolParamPtr &tp = WB(jarg1)->toolParam;
  return NewSP(tp ? tp->assembly : nullptr);
}

/* Drawing: nothing to draw on. */
SWIGEXPORT void CSharp_Peltalix_Workbench_DrawToolAssembly(void *jarg1, int jarg2, int jarg3, int jarg4, int jarg5) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DrawFullTool(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DrawSimulate(void *jarg1) {
}

SWIGEXPORT void CSharp_Peltalix_Workbench_DispatchModifications(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  WB(jarg1)->Dispatch(*MODS(jarg2));
}

SWIGEXPORT void CSharp_Peltalix_Workbench_CreateUndoAndDispatchModifications(void *jarg1, void *jarg2, char *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  CreateUndoAndDispatch(*WB(jarg1), *TRK(jarg2), jarg3 ? jarg3 : "");
}
