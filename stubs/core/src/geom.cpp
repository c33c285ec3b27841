/*
 * Stand-in for the native engine: geom entry points. Path geometry is a list of polyline
 * sub-curves with control vectors (tool axes) at locations; lengths, locations, ranges, splits,
 * twins, tool axes and frames are computed from it. Curve fitting, smoothing and tessellation
 * refinement need the real kernel: the points given are kept as polylines, unchanged.
 */
#include "core.h"
#include "geom.h"
#include <algorithm>

using namespace c5x;

namespace {

const double kDeg = M_PI / 180;

double Dot(const Point3D &a, const Point3D &b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

PathLocation Loc(void *p) { return p ? *(PathLocation *)p : PathLocation(); }
Path *PathOf(void *h) { return h ? SP<Path>(h).get() : nullptr; }

/* Tessellation, range and clones handed out by pointer live here, per geometry or path. */
struct GeomCache {
  std::vector<PathPoint> tess;
  PathRange range;
  std::vector<std::unique_ptr<PathGeom>> clones;
};
std::map<const void *, GeomCache> caches;

bool HasCtr(const PathGeom &g, const PathLocation &loc) {
  for (const CtrPoint &c : g.ctrPts)
    if (c.loc == loc) return true;
  return false;
}

void SortCtr(PathGeom &g) {
  std::stable_sort(g.ctrPts.begin(), g.ctrPts.end(), [](const CtrPoint &a, const CtrPoint &b) { return a.loc < b.loc; });
}

/* Polyline sub-curve through the points, whole parameter range. */
SubCurve Polyline(const std::vector<Point3D> &pts) {
  SubCurve sc;
  sc.curve = std::make_shared<ICurve>();
  sc.curve->pts = pts;
  sc.end = pts.empty() ? 0 : (double)pts.size() - 1;
  sc.length = PathGeom::CurveLength(*sc.curve, sc.start, sc.end);
  return sc;
}

/* Points kept as one polyline; control vectors at the points flagged isAxis (at every point
   when none is flagged, so that the tool axes given are kept). */
void FromPoints(const std::vector<PathPoint> &pts, int curveIndex, std::vector<SubCurve> &curves, std::vector<CtrPoint> &ctrPts) {
  if (pts.empty()) return;
  std::vector<Point3D> p;
  bool anyAxis = false;
  for (const PathPoint &pp : pts) { p.push_back(pp.pt); anyAxis |= pp.isAxis; }
  curves.push_back(Polyline(p));
  for (size_t i = 0; i < pts.size(); i++)
    if (pts[i].isAxis || !anyAxis) {
      CtrPoint c;
      c.loc = PathLocation(curveIndex, (double)i);
      c.tax = pts[i].tax;
      c.headAngle = pts[i].angHeader;
      ctrPts.push_back(c);
    }
}

/* A sub-curve without its curve is a null argument. */
bool NullCurve(const std::vector<SubCurve> &v) {
  for (const SubCurve &sc : v)
    if (!sc.curve) {
      SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "curve is null", 0);
      return true;
    }
  return false;
}

Point3D Tangent(const PathGeom &g, const PathLocation &loc) {
  const SubCurve &sc = g.subCurves[loc.index];
  const std::vector<Point3D> &p = sc.curve->pts;
  if (p.size() < 2) return Point3D();
  double t = loc.param;
  long k = (long)std::floor(t);
  if (t >= sc.end && t == std::floor(t) && k > 0) k--;
  k = std::max(0L, std::min(k, (long)p.size() - 2));
  return Unit(p[k + 1] - p[k]);
}

/* Tool axis at loc: interpolated by curvilinear abscissa between the surrounding control vectors. */
Point3D ToolAxis(const PathGeom &g, const PathLocation &loc, double *head = nullptr) {
  const CtrPoint *prev = nullptr, *next = nullptr;
  for (const CtrPoint &c : g.ctrPts) {
    if (!(loc < c.loc)) prev = &c;
    else if (!next) next = &c;
  }
  double h = 0;
  Point3D tax(0, 0, 1);
  if (prev && (!next || prev->loc == loc)) { tax = prev->tax; h = prev->headAngle; }
  else if (!prev && next) { tax = next->tax; h = next->headAngle; }
  else if (prev && next) {
    double c0 = g.Curvilinear(prev->loc), c1 = g.Curvilinear(next->loc), f = c1 > c0 ? (g.Curvilinear(loc) - c0) / (c1 - c0) : 0;
    tax = Unit(prev->tax * (1 - f) + next->tax * f);
    h = prev->headAngle * (1 - f) + next->headAngle * f;
  }
  if (head) *head = h;
  return tax;
}

bool PointInfo(const PathGeom &g, const PathLocation &loc, PathPoint &pp) {
  if (!g.IsValid(loc)) return false;
  pp.loc = loc;
  pp.pt = g.PointAt(loc);
  pp.tg = Tangent(g, loc);
  pp.curvilinear = g.Curvilinear(loc);
  pp.tax = ToolAxis(g, loc, &pp.angHeader);
  pp.isAxis = HasCtr(g, loc);
  return true;
}

std::vector<PathPoint> Tess(const PathGeom &g) {
  std::vector<PathPoint> out;
  for (const PathPoint &t : g.Tessellate()) {
    PathPoint pp;
    PointInfo(g, t.loc, pp);
    out.push_back(pp);
  }
  return out;
}

/* Polyline segments of every sub-curve, as location pairs. */
std::vector<std::pair<PathLocation, PathLocation>> Spans(const PathGeom &g) {
  std::vector<std::pair<PathLocation, PathLocation>> out;
  for (int i = 0; i < (int)g.subCurves.size(); i++)
    for (double t0 = g.subCurves[i].start, t1; t0 < g.subCurves[i].end; t0 = t1) {
      t1 = std::min(std::floor(t0) + 1, g.subCurves[i].end);
      out.push_back({PathLocation(i, t0), PathLocation(i, t1)});
    }
  return out;
}

Point3D Apply(const double m[4][4], const Point3D &p, double w = 1) {
  return Point3D(m[0][0] * p.x + m[0][1] * p.y + m[0][2] * p.z + m[0][3] * w,
                 m[1][0] * p.x + m[1][1] * p.y + m[1][2] * p.z + m[1][3] * w,
                 m[2][0] * p.x + m[2][1] * p.y + m[2][2] * p.z + m[2][3] * w);
}

/* Closest location to q; with a view matrix, closest in the view plane (x, y). */
PathLocation Closest(const PathGeom &g, const Point3D &q, const double (*view)[4] = nullptr) {
  auto map = [&](const Point3D &p) { Point3D v = view ? Apply(view, p) : p; if (view) v.z = 0; return v; };
  Point3D mq = q;
  PathLocation best = g.Start();
  double bestD = -1;
  auto consider = [&](const PathLocation &l, const Point3D &p) {
    double d = (map(p) - mq).Norm();
    if (bestD < 0 || d < bestD) { bestD = d; best = l; }
  };
  for (int i = 0; i < (int)g.subCurves.size(); i++)
    if (g.subCurves[i].start == g.subCurves[i].end) consider(PathLocation(i, g.subCurves[i].start), g.PointAt(PathLocation(i, g.subCurves[i].start)));
  for (auto &s : Spans(g)) {
    Point3D a = map(g.PointAt(s.first)), b = map(g.PointAt(s.second)), d = b - a;
    double u = Dot(d, d) > 0 ? std::max(0.0, std::min(1.0, Dot(mq - a, d) / Dot(d, d))) : 0;
    PathLocation l(s.first.index, s.first.param + u * (s.second.param - s.first.param));
    consider(l, g.PointAt(l));
  }
  return best;
}

/* Part of g between a and b; a single point is kept as a zero-length sub-curve if keepPoint. */
PathGeom Extract(const PathGeom &g, PathLocation a, PathLocation b, bool keepPoint) {
  PathGeom r;
  r.chordTol = g.chordTol;
  r.angleTol = g.angleTol;
  if (b < a) std::swap(a, b);
  std::map<int, int> idx;
  for (int i = std::max(a.index, 0); i <= b.index && i < (int)g.subCurves.size(); i++) {
    SubCurve sc = g.subCurves[i];
    if (i == a.index) sc.start = a.param;
    if (i == b.index) sc.end = b.param;
    if (sc.end > sc.start || (keepPoint && a == b)) { idx[i] = (int)r.subCurves.size(); r.subCurves.push_back(sc); }
  }
  r.Update();
  for (CtrPoint c : g.ctrPts) {
    if (c.loc < a || b < c.loc || r.subCurves.empty()) continue;
    auto it = idx.find(c.loc.index);
    if (it != idx.end()) c.loc.index = it->second;
    else c.loc = c.loc.index == a.index ? r.Start() : r.End();
    if (!HasCtr(r, c.loc)) r.ctrPts.push_back(c);
  }
  return r;
}

void Append(PathGeom &dst, const PathGeom &src) {
  int n = (int)dst.subCurves.size();
  dst.subCurves.insert(dst.subCurves.end(), src.subCurves.begin(), src.subCurves.end());
  for (CtrPoint c : src.ctrPts) {
    c.loc.index += n;
    if (!HasCtr(dst, c.loc)) dst.ctrPts.push_back(c);
  }
  SortCtr(dst);
  dst.Update();
}

/* Raises IndexOutOfRange for a range that is not on g. */
bool CheckRange(const PathGeom &g, const PathRange &r) {
  if (g.IsValid(r.start) && g.IsValid(r.end)) return true;
  SWIG_CSharpSetPendingException(SWIG_CSharpIndexOutOfRangeException, "range is not on the path");
  return false;
}

/* Replaces the range of g by piece; out gets the range of the piece in the result. */
void Replace(PathGeom &g, const PathRange &range, const PathGeom &piece, PathRange *out) {
  PathRange r = g.Resolve(range);
  if (!g.IsEmpty() && !CheckRange(g, r)) return;
  if (r.end < r.start) std::swap(r.start, r.end);
  PathGeom res = Extract(g, g.Start(), r.start, false);
  int n0 = (int)res.subCurves.size();
  Append(res, piece);
  int n1 = (int)res.subCurves.size();
  Append(res, Extract(g, r.end, g.End(), false));
  res.chordTol = g.chordTol;
  res.angleTol = g.angleTol;
  g = res;
  if (out) {
    *out = PathRange();
    out->start = n1 > n0 ? PathLocation(n0, g.subCurves[n0].start) : (n0 > 0 ? g.End() : g.Start());
    out->end = n1 > n0 ? PathLocation(n1 - 1, g.subCurves[n1 - 1].end) : out->start;
  }
}

bool Twin(const PathGeom &g, const PathLocation &loc, PathLocation &tw, bool &conn) {
  if (!g.IsValid(loc)) return false;
  int n = (int)g.subCurves.size();
  const SubCurve &sc = g.subCurves[loc.index];
  bool closed = g.IsClosed();
  if (loc.param == sc.end && (loc.index + 1 < n || closed)) tw = PathLocation((loc.index + 1) % n, g.subCurves[(loc.index + 1) % n].start);
  else if (loc.param == sc.start && (loc.index > 0 || closed)) tw = PathLocation((loc.index + n - 1) % n, g.subCurves[(loc.index + n - 1) % n].end);
  else return false;
  if (tw == loc) return false;
  conn = (g.PointAt(loc) - g.PointAt(tw)).Norm() <= g.chordTol;
  return true;
}

bool NextCtr(const PathGeom &g, const PathLocation &loc, PathLocation &found, bool forward, bool circular) {
  const CtrPoint *f = nullptr;
  for (const CtrPoint &c : g.ctrPts) {
    if (forward && loc < c.loc) { f = &c; break; }
    if (!forward && c.loc < loc) f = &c;
  }
  if (!f && circular && !g.ctrPts.empty()) f = forward ? &g.ctrPts.front() : &g.ctrPts.back();
  if (!f || f->loc == loc) return false;
  found = f->loc;
  return true;
}

/* Frame of a point: z = normal reference ((0,0,1) when unset), x = tangent made normal to z. */
void Frame(const PathPoint &p, const Point3D &zdir, Point3D &x, Point3D &y, Point3D &z) {
  z = zdir.Norm() > 0 ? Unit(zdir) : Point3D(0, 0, 1);
  x = p.tg - z * Dot(p.tg, z);
  if (x.Norm() < 1e-12) {
    x = std::fabs(z.x) < 0.9 ? Point3D(1, 0, 0) : Point3D(0, 1, 0);
    x = x - z * Dot(x, z);
  }
  x = Unit(x);
  y = Cross(z, x);
}

/* Side and lead angles in degrees: tilt of the axis toward the lateral and the feed direction. */
Point3D AxisFromAngles(const PathPoint &p, double side, double lead) {
  Point3D x, y, z;
  Frame(p, p.nm, x, y, z);
  return Unit(x * std::tan(lead * kDeg) + y * std::tan(side * kDeg) + z);
}

void FrameMatrix(const PathPoint &p, const Point3D &zdir, McXMatrix &m) {
  Point3D x, y, z;
  Frame(p, zdir, x, y, z);
  Point3D cols[4] = {x, y, z, p.pt};
  for (int c = 0; c < 4; c++) {
    m.m[0][c] = cols[c].x;
    m.m[1][c] = cols[c].y;
    m.m[2][c] = cols[c].z;
    m.m[3][c] = c == 3 ? 1 : 0;
  }
}

void TransformGeom(PathGeom &g, const ObrerenTransform &t) {
  for (SubCurve &sc : g.subCurves) {
    if (!sc.curve) continue;
    auto c = std::make_shared<ICurve>(*sc.curve);
    for (Point3D &p : c->pts) p = Apply(t.m, p);
    sc.curve = c;
  }
  for (CtrPoint &c : g.ctrPts) c.tax = Unit(Apply(t.m, c.tax, 0));
  g.Update();
}

/* Path point iteration over the tessellations of a list of paths. */
struct PointIter {
  PathVec paths;
  int iPath = -1, iPt = -1;
  std::vector<PathPoint> pts;
  PathPoint cur;
  bool end = true;
  std::vector<PathPoint> Points(int ip) const { return paths[ip] ? Tess(*paths[ip]->Final()) : std::vector<PathPoint>(); }
  void Load(int ip) { iPath = ip; pts = Points(ip); }
  /* moves to the first (or last) point of the first non-empty path from ip on, in that direction */
  bool Seek(int ip, bool forward) {
    for (; ip >= 0 && ip < (int)paths.size(); ip += forward ? 1 : -1) {
      std::vector<PathPoint> t = Points(ip);
      if (t.empty()) continue;
      iPath = ip;
      pts = t;
      iPt = forward ? 0 : (int)pts.size() - 1;
      cur = pts[iPt];
      end = false;
      return true;
    }
    end = true;
    return false;
  }
  bool Step(bool forward, bool samePath) {
    if (end || iPath < 0) return false;
    int k = iPt + (forward ? 1 : -1);
    if (k >= 0 && k < (int)pts.size()) { iPt = k; cur = pts[k]; return true; }
    return samePath ? false : Seek(iPath + (forward ? 1 : -1), forward);
  }
  void Reset(bool atStart) {
    iPath = iPt = -1;
    Seek(atStart ? 0 : (int)paths.size() - 1, atStart);
  }
};

struct SpanIter {
  std::shared_ptr<PathGeom> geom;
  size_t next = 0;
};

struct AxisIter {
  PathPoint m_currentPathPt;
  std::shared_ptr<PathGeom> m_geom;
  PathLocation m_start, m_current, m_end;
  bool started = false;
};

struct TessPtInfo {
  Point3D pt;
  int index = 0;
  double coef = 0;
};

struct CtrPtStatus {
  int indexCtrPt = -1;
  bool isCtrPt = false, hasTwin = false;
  PathLocation locTwin;
  bool isTwinConnected = false, isTwinCtrVector = false, isCtrPtDeletable = false, isCtrPtInsertable = false,
       isDoubleCrPtInsertable = false, isInsertBreakingCurve = false;
};

struct DirectAccess {
  std::shared_ptr<PathGeom> geom;
};

struct ptSM {
  PathPoint p5;
  int kPath = 0;
  double lambda = 0;
};

struct PosIndPl {
  int index = -1, seg = -1;
  double param = 0;
};

struct M_IntPt { double pt[3] = {0, 0, 0}, ks[2] = {0, 0}; int turnRight = 0; };
struct M_ptNrmUv { double pt[3] = {0, 0, 0}, nm[3] = {0, 0, 0}, uv[2] = {0, 0}; };
struct M_ptUv { double pt[3] = {0, 0, 0}, uv[2] = {0, 0}; };
struct M_sewNext { int ixfc = 0, ixtp = 0; };
struct I1 { int i0 = 0; };
struct I2 { int i0 = 0, i1 = 0; };
struct I3 { int i0 = 0, i1 = 0, i2 = 0; };
struct CoordReferential { };
struct JoinMode { };
struct OffsetMode { };
struct OffsetCornerMode { };

/* Which native function window was opened last (the stand-in opens no window). */
int openedFunc = -1;
bool tookRights = false;   /* opened with the rights: no other function can run */

}  // namespace

/* Accessors and constructors in SWIG's form: plain fields by value; Point3D fields copied out
   (the wrapper owns the copy) and in; member objects by pointer, copied in; double arrays. */
#define VALUE_FIELD(name, T, type, f) \
  SWIGEXPORT type CSharp_Peltalix_##name##_get(void *jarg1) { return ((T *)jarg1)->f; } \
  SWIGEXPORT void CSharp_Peltalix_##name##_set(void *jarg1, type jarg2) { ((T *)jarg1)->f = jarg2; }
#define POINT_FIELD(name, T, f, check) \
  SWIGEXPORT void *CSharp_Peltalix_##name##_get(void *jarg1) { return new Point3D(((T *)jarg1)->f); } \
  SWIGEXPORT void CSharp_Peltalix_##name##_set(void *jarg1, void *jarg2) { \
    if (jarg2) ((T *)jarg1)->f = *(Point3D *)jarg2; \
    else if (check) SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, #f " is null", 0); }
#define MEMBER_FIELD(name, T, MT, f) \
  SWIGEXPORT void *CSharp_Peltalix_##name##_get(void *jarg1) { return &((T *)jarg1)->f; } \
  SWIGEXPORT void CSharp_Peltalix_##name##_set(void *jarg1, void *jarg2) { if (jarg2) ((T *)jarg1)->f = *(MT *)jarg2; }
#define ARRAY_FIELD(name, T, f, n) \
  SWIGEXPORT void *CSharp_Peltalix_##name##_get(void *jarg1) { return ((T *)jarg1)->f; } \
  SWIGEXPORT void CSharp_Peltalix_##name##_set(void *jarg1, void *jarg2) { if (jarg2) std::memcpy(((T *)jarg1)->f, jarg2, n * sizeof(double)); }
#define NEW_DELETE(name, T) \
  SWIGEXPORT void *CSharp_Peltalix_new_##name() { return new T; } \
  SWIGEXPORT void CSharp_Peltalix_delete_##name(void *jarg1) { delete (T *)jarg1; }
#define DELETE(name, T) \
  SWIGEXPORT void CSharp_Peltalix_delete_##name(void *jarg1) { delete (T *)jarg1; }

/* ---- AxisIterator: the control vectors of a path within a range ---- */

SWIGEXPORT void *CSharp_Peltalix_AxisIterator_Next(void *jarg1) {
  AxisIter *it = (AxisIter *)jarg1;
  if (!it || !it->m_geom) return 0;
  for (const CtrPoint &c : it->m_geom->ctrPts)
    if ((it->started ? it->m_current < c.loc : !(c.loc < it->m_current)) && !(it->m_end < c.loc)) {
      it->m_current = c.loc;
      it->started = true;
      PointInfo(*it->m_geom, c.loc, it->m_currentPathPt);
      return &it->m_currentPathPt;
    }
  return 0;
}

MEMBER_FIELD(AxisIterator_m_currentPathPt, AxisIter, PathPoint, m_currentPathPt)
MEMBER_FIELD(AxisIterator_m_current, AxisIter, PathLocation, m_current)
MEMBER_FIELD(AxisIterator_m_end, AxisIter, PathLocation, m_end)
MEMBER_FIELD(AxisIterator_m_geom, AxisIter, std::shared_ptr<PathGeom>, m_geom)
MEMBER_FIELD(AxisIterator_m_start, AxisIter, PathLocation, m_start)

/* ---- constants: palette indices, path mask bits and attribute ids ---- */

SWIGEXPORT int CSharp_Peltalix_BLACK_get() { return 0; }
SWIGEXPORT int CSharp_Peltalix_BLUE_get() { return 1; }
SWIGEXPORT int CSharp_Peltalix_GREEN_get() { return 2; }
SWIGEXPORT int CSharp_Peltalix_CYAN_get() { return 3; }
SWIGEXPORT int CSharp_Peltalix_RED_get() { return 4; }
SWIGEXPORT int CSharp_Peltalix_MAGENTA_get() { return 5; }
SWIGEXPORT int CSharp_Peltalix_BROWN_get() { return 6; }
SWIGEXPORT int CSharp_Peltalix_WHITE_get() { return 7; }
SWIGEXPORT int CSharp_Peltalix_DK_GRAY_get() { return 8; }
SWIGEXPORT int CSharp_Peltalix_LT_BLUE_get() { return 9; }
SWIGEXPORT int CSharp_Peltalix_LT_GREEN_get() { return 10; }
SWIGEXPORT int CSharp_Peltalix_LT_CYAN_get() { return 11; }
SWIGEXPORT int CSharp_Peltalix_LT_RED_get() { return 12; }
SWIGEXPORT int CSharp_Peltalix_LT_MAGENTA_get() { return 13; }
SWIGEXPORT int CSharp_Peltalix_YELLOW_get() { return 14; }
SWIGEXPORT int CSharp_Peltalix_BR_WHITE_get() { return 15; }
SWIGEXPORT int CSharp_Peltalix_M20_CHECKED_get() { return 1; }
SWIGEXPORT int CSharp_Peltalix_M20_INVERSE_OFFSET_TOOL_get() { return 2; }
SWIGEXPORT int CSharp_Peltalix_M20_PATH_FILLET_get() { return 4; }
SWIGEXPORT int CSharp_Peltalix_M_PATH_WIDTH_get() { return 1; }
SWIGEXPORT int CSharp_Peltalix_M_PATH_COLOR_LINK_get() { return 2; }
SWIGEXPORT int CSharp_Peltalix_M_PATH_COLOR_TILT_get() { return 3; }
SWIGEXPORT int CSharp_Peltalix_M_PATH_LEVEL_get() { return 4; }
SWIGEXPORT int CSharp_Peltalix_M_PATH_TILT_LENGTH_get() { return 5; }

/* ---- Core statics ---- */

SWIGEXPORT unsigned int CSharp_Peltalix_CanC5XFuncRun(int jarg1) {
  return openedFunc < 0 || !tookRights || openedFunc == jarg1;
}

SWIGEXPORT unsigned int CSharp_Peltalix_IsC5XRunning() {
  return openedFunc >= 0;
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XUI(int jarg1) {
  openedFunc = jarg1;
  tookRights = true;
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XWpfUI__SWIG_0(int jarg1, unsigned int jarg2) {
  openedFunc = jarg1;
  tookRights = jarg2;
}

SWIGEXPORT void CSharp_Peltalix_OpenC5XWpfUI__SWIG_1(int jarg1) {
  CSharp_Peltalix_OpenC5XWpfUI__SWIG_0(jarg1, 1);
}

/* Control vectors at the start of each curve and the end of the last, with the axes the
   existing ones give there. */
SWIGEXPORT void CSharp_Peltalix_ComputeCtrPtsForCurves(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, );
  SWIG_NULLCHECK(jarg2, );
  PathGeom g;
  g.subCurves = *(std::vector<SubCurve> *)jarg1;
  if (NullCurve(g.subCurves)) return;
  g.ctrPts = *(std::vector<CtrPoint> *)jarg2;
  SortCtr(g);
  g.Update();
  std::vector<PathLocation> locs;
  for (int i = 0; i < (int)g.subCurves.size(); i++) locs.push_back(PathLocation(i, g.subCurves[i].start));
  if (!g.IsEmpty()) locs.push_back(g.End());
  std::vector<CtrPoint> add;
  for (const PathLocation &l : locs)
    if (!HasCtr(g, l)) {
      CtrPoint c;
      c.loc = l;
      c.tax = ToolAxis(g, l, &c.headAngle);
      add.push_back(c);
    }
  g.ctrPts.insert(g.ctrPts.end(), add.begin(), add.end());
  SortCtr(g);
  *(std::vector<CtrPoint> *)jarg2 = g.ctrPts;
}

SWIGEXPORT void CSharp_Peltalix_ConvertPathPointListToCurves(void *jarg1, void *jarg2, void *jarg3, double jarg4, double jarg5) {
  SWIG_NULLCHECK(jarg1, );
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  std::vector<SubCurve> &curves = *(std::vector<SubCurve> *)jarg2;
  std::vector<CtrPoint> &ctrPts = *(std::vector<CtrPoint> *)jarg3;
  std::vector<PathPoint> pts = *(std::vector<PathPoint> *)jarg1;
  curves.clear();
  ctrPts.clear();
  FromPoints(pts, 0, curves, ctrPts);
}

static bool PointsToCurve(void *pts, int start, int end, void *subCurve, bool line) {
  SWIG_NULLCHECK(pts, false);
  SWIG_NULLCHECK(subCurve, false);
  std::vector<PathPoint> &v = *(std::vector<PathPoint> *)pts;
  SWIG_INDEXCHECK(start, v.size(), false);
  SWIG_INDEXCHECK(end, v.size(), false);
  std::vector<Point3D> p;
  for (int i = start; i <= end; i++)
    if (!line || i == start || i == end) p.push_back(v[i].pt);
  *(SubCurve *)subCurve = Polyline(p);
  return end > start;
}

SWIGEXPORT unsigned int CSharp_Peltalix_ConvertPathPointsToLineCurve(void *jarg1, int jarg2, int jarg3, void *jarg4) {
  return PointsToCurve(jarg1, jarg2, jarg3, jarg4, true);
}

SWIGEXPORT void CSharp_Peltalix_ConvertPathPointsToPolylineCurve(void *jarg1, int jarg2, int jarg3, void *jarg4, double jarg5, double jarg6) {
  PointsToCurve(jarg1, jarg2, jarg3, jarg4, false);
}

/* Index of the last point at or before loc (-1 when loc is before them all). */
SWIGEXPORT int CSharp_Peltalix_FindLocationIndex(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, -1);
  SWIG_NULLCHECK(jarg2, -1);
  std::vector<PathPoint> &v = *(std::vector<PathPoint> *)jarg1;
  PathLocation loc = Loc(jarg2);
  int found = -1;
  for (int i = 0; i < (int)v.size(); i++)
    if (!(loc < v[i].loc)) found = i;
  return found;
}

/* 0: loc outside the range, 1: at its start, 2: at its end, 3: inside it. */
SWIGEXPORT int CSharp_Peltalix_GetDragCase(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  const PathGeom &g = *PathOf(jarg1)->Final();
  PathRange r = g.Resolve(*(PathRange *)jarg2);
  PathLocation loc = Loc(jarg3);
  if (!g.IsValid(loc) || loc < r.start || r.end < loc) return 0;
  return loc == r.start ? 1 : loc == r.end ? 2 : 3;
}

/* Point: the location alone; whole path; multiple: between the control vectors around loc. */
SWIGEXPORT unsigned int CSharp_Peltalix_GetExtendedRange(void *jarg1, void *jarg2, void *jarg3, int jarg4) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  const PathGeom &g = *PathOf(jarg2)->Final();
  PathLocation loc = Loc(jarg3);
  if (!g.IsValid(loc) || jarg4 < 0 || jarg4 > 2) return 0;
  PathRange r;
  r.start = r.end = loc;
  if (jarg4 == 1) { r.start = g.Start(); r.end = g.End(); }
  if (jarg4 == 2) {
    if (!NextCtr(g, loc, r.start, false, false)) r.start = g.Start();
    if (!NextCtr(g, loc, r.end, true, false)) r.end = g.End();
  }
  *(PathRange *)jarg1 = r;
  return 1;
}

SWIGEXPORT int CSharp_Peltalix_GetFilteredPathes(void *jarg1, unsigned int jarg2, unsigned int jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg4, 0);
  PathVec in = *(PathVec *)jarg1, &out = *(PathVec *)jarg4;
  out.clear();
  for (const PathPtr &p : in)
    if (p && (!jarg2 || p->checked) && (!jarg3 || !p->Final()->IsEmpty())) out.push_back(p);
  return (int)out.size();
}

SWIGEXPORT unsigned int CSharp_Peltalix_IsAllChecked(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  for (const PathPtr &p : *(PathVec *)jarg1)
    if (p && !p->checked) return 0;
  return 1;
}

/* Smoothing needs the kernel: the path's points are given back unsmoothed, at their abscissa. */
static void SmoothPoints(void *out, void *path) {
  SWIG_NULLCHECK(out, );
  SWIG_NULLCHECK(path, );
  std::vector<ptSM> &v = *(std::vector<ptSM> *)out;
  v.clear();
  std::vector<PathPoint> pts = Tess(*PathOf(path)->Final());
  for (size_t i = 0; i < pts.size(); i++) {
    ptSM s;
    s.p5 = pts[i];
    s.kPath = (int)i;
    s.lambda = pts[i].curvilinear;
    v.push_back(s);
  }
}

SWIGEXPORT void CSharp_Peltalix_MakeSmoothPath(void *jarg1, void *jarg2, double jarg3) {
  SmoothPoints(jarg1, jarg2);
}

SWIGEXPORT void CSharp_Peltalix_MakeSmoothPath2(void *jarg1, void *jarg2, double jarg3) {
  SmoothPoints(jarg1, jarg2);
}

SWIGEXPORT void CSharp_Peltalix_ReverseSubCurves(void *jarg1) {
  SWIG_NULLCHECK(jarg1, );
  PathGeom g;
  g.subCurves = *(std::vector<SubCurve> *)jarg1;
  if (NullCurve(g.subCurves)) return;
  g.Reverse();
  *(std::vector<SubCurve> *)jarg1 = g.subCurves;
}

/* ---- small records ---- */

VALUE_FIELD(I1_i0, I1, int, i0)
VALUE_FIELD(I2_i0, I2, int, i0)
VALUE_FIELD(I2_i1, I2, int, i1)
VALUE_FIELD(I3_i0, I3, int, i0)
VALUE_FIELD(I3_i1, I3, int, i1)
VALUE_FIELD(I3_i2, I3, int, i2)
ARRAY_FIELD(M_IntPt_ks, M_IntPt, ks, 2)
ARRAY_FIELD(M_IntPt_pt, M_IntPt, pt, 3)
VALUE_FIELD(M_IntPt_turnRight, M_IntPt, int, turnRight)
ARRAY_FIELD(M_ptNrmUv_nm, M_ptNrmUv, nm, 3)
ARRAY_FIELD(M_ptNrmUv_pt, M_ptNrmUv, pt, 3)
ARRAY_FIELD(M_ptNrmUv_uv, M_ptNrmUv, uv, 2)
ARRAY_FIELD(M_ptUv_pt, M_ptUv, pt, 3)
ARRAY_FIELD(M_ptUv_uv, M_ptUv, uv, 2)
VALUE_FIELD(M_sewNext_ixfc, M_sewNext, int, ixfc)
VALUE_FIELD(M_sewNext_ixtp, M_sewNext, int, ixtp)

/* ---- PathGeom ---- */

#define GEOM(p) (*(PathGeom *)(p))

SWIGEXPORT void CSharp_Peltalix_PathGeom_AddSubCurve__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SubCurve sc = *(SubCurve *)jarg2;
  if (NullCurve({sc})) return;
  PathGeom &g = GEOM(jarg1);
  if (jarg3) {
    g.subCurves.insert(g.subCurves.begin(), sc);
    for (CtrPoint &c : g.ctrPts) c.loc.index++;
  } else g.subCurves.push_back(sc);
  g.Update();
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_AddSubCurve__SWIG_1(void *jarg1, void *jarg2) {
  CSharp_Peltalix_PathGeom_AddSubCurve__SWIG_0(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Clear(void *jarg1) {
  GEOM(jarg1).subCurves.clear();
  GEOM(jarg1).ctrPts.clear();
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ClearCache(void *jarg1) {
  auto it = caches.find(jarg1);
  if (it != caches.end()) it->second.tess.clear();
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Clone(void *jarg1) {
  auto &clones = caches[jarg1].clones;
  clones.emplace_back(new PathGeom(GEOM(jarg1)));
  return clones.back().get();
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ComputeChecksum(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  uuid u = GEOM(jarg1).Checksum();
  ((obreren::Sha1 *)jarg2)->bytes.append((const char *)u.data, 16);
}

SWIGEXPORT int CSharp_Peltalix_PathGeom_CountSpans(void *jarg1) {
  return (int)Spans(GEOM(jarg1)).size();
}

VALUE_FIELD(PathGeom_CtrPoint_headAngle, CtrPoint, double, headAngle)
MEMBER_FIELD(PathGeom_CtrPoint_loc, CtrPoint, PathLocation, loc)
POINT_FIELD(PathGeom_CtrPoint_tax, CtrPoint, tax, 1)

VALUE_FIELD(PathGeom_CtrPtStatus_hasTwin, CtrPtStatus, unsigned int, hasTwin)
VALUE_FIELD(PathGeom_CtrPtStatus_indexCtrPt, CtrPtStatus, int, indexCtrPt)
VALUE_FIELD(PathGeom_CtrPtStatus_isCtrPtDeletable, CtrPtStatus, unsigned int, isCtrPtDeletable)
VALUE_FIELD(PathGeom_CtrPtStatus_isCtrPtInsertable, CtrPtStatus, unsigned int, isCtrPtInsertable)
VALUE_FIELD(PathGeom_CtrPtStatus_isCtrPt, CtrPtStatus, unsigned int, isCtrPt)
VALUE_FIELD(PathGeom_CtrPtStatus_isDoubleCrPtInsertable, CtrPtStatus, unsigned int, isDoubleCrPtInsertable)
VALUE_FIELD(PathGeom_CtrPtStatus_isInsertBreakingCurve, CtrPtStatus, unsigned int, isInsertBreakingCurve)
VALUE_FIELD(PathGeom_CtrPtStatus_isTwinConnected, CtrPtStatus, unsigned int, isTwinConnected)
VALUE_FIELD(PathGeom_CtrPtStatus_isTwinCtrVector, CtrPtStatus, unsigned int, isTwinCtrVector)
MEMBER_FIELD(PathGeom_CtrPtStatus_locTwin, CtrPtStatus, PathLocation, locTwin)

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CurvilinearToLocation__SWIG_0(void *jarg1, double jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, 0);
  return GEOM(jarg1).FromCurvilinear(jarg2, *(PathLocation *)jarg3);
}

/* Abscissa counted from the start of sub-curve iCrv. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_CurvilinearToLocation__SWIG_1(void *jarg1, int jarg2, double jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg4, 0);
  const PathGeom &g = GEOM(jarg1);
  SWIG_INDEXCHECK(jarg2, g.subCurves.size(), 0);
  if (jarg3 < 0 || jarg3 > g.subCurves[jarg2].length + 1e-12) return 0;
  PathGeom one;
  one.subCurves.push_back(g.subCurves[jarg2]);
  PathLocation l;
  if (!one.FromCurvilinear(jarg3, l)) return 0;
  *(PathLocation *)jarg4 = PathLocation(jarg2, l.param);
  return 1;
}

static bool Cut(PathGeom &g, void *loc, bool keepFirst) {
  SWIG_NULLCHECK(loc, false);
  PathGeom a, b;
  if (!g.Split(Loc(loc), a, b)) return false;
  g = keepFirst ? a : b;
  return true;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Cut__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
  return Cut(GEOM(jarg1), jarg2, jarg3);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Cut__SWIG_1(void *jarg1, void *jarg2) {
  return Cut(GEOM(jarg1), jarg2, true);
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_DirectAccess_GetCtrPts(void *jarg1) {
  return &((DirectAccess *)jarg1)->geom->ctrPts;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_DirectAccess_GetSubCurves(void *jarg1) {
  return &((DirectAccess *)jarg1)->geom->subCurves;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_DirectAccess_MarkModified(void *jarg1) {
  PathGeom &g = *((DirectAccess *)jarg1)->geom;
  SortCtr(g);
  g.Update();
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_End(void *jarg1) {
  return new PathLocation(GEOM(jarg1).End());
}

/* dirs[0]: unit tangent; the higher derivatives of a polyline are null. */
SWIGEXPORT int CSharp_Peltalix_PathGeom_EvalDirs(void *jarg1, void *jarg2, int jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg4, 0);
  const PathGeom &g = GEOM(jarg1);
  if (!g.IsValid(Loc(jarg2)) || jarg3 <= 0) return 0;
  Point3D *dirs = (Point3D *)jarg4;
  dirs[0] = Tangent(g, Loc(jarg2));
  for (int i = 1; i < jarg3; i++) dirs[i] = Point3D();
  return jarg3;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ExtractSubPath(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  const PathGeom &g = GEOM(jarg1);
  PathRange r = g.Resolve(*(PathRange *)jarg2);
  if (!CheckRange(g, r)) return;
  SP<PathGeom>(jarg3) = std::make_shared<PathGeom>(Extract(g, r.start, r.end, true));
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FindClosestPathPoint(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  const PathGeom &g = GEOM(jarg1);
  if (!g.IsEmpty()) PointInfo(g, Closest(g, *(Point3D *)jarg2), *(PathPoint *)jarg3);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FindClosestPathPointInView(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  SWIG_NULLCHECK(jarg4, );
  const PathGeom &g = GEOM(jarg1);
  if (!g.IsEmpty()) PointInfo(g, Closest(g, *(Point3D *)jarg2, ((ObrerenTransform *)jarg3)->m), *(PathPoint *)jarg4);
}

/* A range starting at the end of a sub-curve starts at the start of the next one, and a range
   ending at the start of a sub-curve ends at the end of the previous one. */
static bool FixExtremity(const PathGeom &g, PathLocation &loc, bool isStart) {
  SWIG_INDEXCHECK(loc.index, g.subCurves.size(), false);
  const SubCurve &sc = g.subCurves[loc.index];
  loc.param = std::max(sc.start, std::min(sc.end, loc.param));
  if (isStart && loc.param == sc.end && loc.index + 1 < (int)g.subCurves.size()) loc = PathLocation(loc.index + 1, g.subCurves[loc.index + 1].start);
  else if (!isStart && loc.param == sc.start && loc.index > 0) loc = PathLocation(loc.index - 1, g.subCurves[loc.index - 1].end);
  return true;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FixRangeExtremities(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathRange &r = *(PathRange *)jarg2;
  r = GEOM(jarg1).Resolve(r);
  if (FixExtremity(GEOM(jarg1), r.start, true)) FixExtremity(GEOM(jarg1), r.end, false);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_FixRangeExtremity(void *jarg1, void *jarg2, unsigned int jarg3) {
  SWIG_NULLCHECK(jarg2, );
  FixExtremity(GEOM(jarg1), *(PathLocation *)jarg2, jarg3);
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_GetAngleTol(void *jarg1) {
  return GEOM(jarg1).angleTol;
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_GetChordTol(void *jarg1) {
  return GEOM(jarg1).chordTol;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_GetCtrPtStatus(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  const PathGeom &g = GEOM(jarg1);
  PathLocation loc = Loc(jarg2);
  CtrPtStatus s;
  for (int i = 0; i < (int)g.ctrPts.size(); i++)
    if (g.ctrPts[i].loc == loc) s.indexCtrPt = i;
  bool valid = g.IsValid(loc);
  s.isCtrPt = s.indexCtrPt >= 0;
  s.hasTwin = Twin(g, loc, s.locTwin, s.isTwinConnected);
  s.isTwinCtrVector = s.hasTwin && HasCtr(g, s.locTwin);
  s.isCtrPtDeletable = s.isCtrPt;
  s.isCtrPtInsertable = valid && !s.isCtrPt;
  s.isDoubleCrPtInsertable = s.hasTwin && !s.isCtrPt && !s.isTwinCtrVector;
  s.isInsertBreakingCurve = valid && loc.param > g.subCurves[loc.index].start && loc.param < g.subCurves[loc.index].end;
  *(CtrPtStatus *)jarg3 = s;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetCtrPts(void *jarg1) {
  return &GEOM(jarg1).ctrPts;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetPointInfo__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  const PathGeom &g = GEOM(jarg1);
  if (!PointInfo(g, Loc(jarg2), *(PathPoint *)jarg3)) return 0;
  if (jarg4) {
    /* the tessellation vertex at or before loc, and the fraction of the way to the next one */
    TessPtInfo &ex = *(TessPtInfo *)jarg4;
    std::vector<PathPoint> t = g.Tessellate();
    PathLocation loc = Loc(jarg2);
    ex.index = 0;
    for (int i = 0; i < (int)t.size(); i++)
      if (!(loc < t[i].loc)) ex.index = i;
    ex.pt = t[ex.index].pt;
    ex.coef = 0;
    if (ex.index + 1 < (int)t.size() && t[ex.index + 1].loc.index == loc.index && t[ex.index + 1].loc.param > t[ex.index].loc.param)
      ex.coef = (loc.param - t[ex.index].loc.param) / (t[ex.index + 1].loc.param - t[ex.index].loc.param);
  }
  return 1;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetPointInfo__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return CSharp_Peltalix_PathGeom_GetPointInfo__SWIG_0(jarg1, jarg2, jarg3, 0);
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetRange(void *jarg1) {
  PathRange &r = caches[jarg1].range;
  r = PathRange();
  r.start = GEOM(jarg1).Start();
  r.end = GEOM(jarg1).End();
  return &r;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetSubCurves(void *jarg1) {
  return &GEOM(jarg1).subCurves;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_GetTessellation__SWIG_0(void *jarg1) {
  std::vector<PathPoint> &t = caches[jarg1].tess;
  t = Tess(GEOM(jarg1));
  return &t;
}

/* The polyline vertices within the range, with the range ends; no refinement (no kernel). */
SWIGEXPORT void CSharp_Peltalix_PathGeom_GetTessellation__SWIG_1(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  const PathGeom &g = GEOM(jarg1);
  PathRange r = g.Resolve(*(PathRange *)jarg2);
  std::vector<PathPoint> &out = *(std::vector<PathPoint> *)jarg3;
  out.clear();
  PathPoint pp;
  if (r.startIncluded && PointInfo(g, r.start, pp)) out.push_back(pp);
  for (const PathPoint &p : Tess(g))
    if (r.start < p.loc && p.loc < r.end) out.push_back(p);
  if (r.endIncluded && !(r.end == r.start && r.startIncluded) && PointInfo(g, r.end, pp)) out.push_back(pp);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_GetTessellation__SWIG_2(void *jarg1, void *jarg2, void *jarg3) {
  CSharp_Peltalix_PathGeom_GetTessellation__SWIG_1(jarg1, jarg2, jarg3, 0);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetToolAxis(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  if (!GEOM(jarg1).IsValid(Loc(jarg2))) return 0;
  *(Point3D *)jarg3 = ToolAxis(GEOM(jarg1), Loc(jarg2));
  return 1;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  bool conn = false;
  if (!Twin(GEOM(jarg1), Loc(jarg2), *(PathLocation *)jarg3, conn)) return 0;
  if (jarg4) *(bool *)jarg4 = conn;
  return 1;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return CSharp_Peltalix_PathGeom_GetTwinLocation__SWIG_0(jarg1, jarg2, jarg3, 0);
}

static bool InsertCtr(PathGeom &g, void *loc, const Point3D *tax) {
  SWIG_NULLCHECK(loc, false);
  PathLocation l = Loc(loc);
  if (!g.IsValid(l) || HasCtr(g, l)) return false;
  CtrPoint c;
  c.loc = l;
  c.tax = ToolAxis(g, l, &c.headAngle);
  if (tax) c.tax = *tax;
  g.ctrPts.push_back(c);
  SortCtr(g);
  return true;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_InsertCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, 0);
  return InsertCtr(GEOM(jarg1), jarg2, (Point3D *)jarg3);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_InsertCtrVector__SWIG_1(void *jarg1, void *jarg2) {
  return InsertCtr(GEOM(jarg1), jarg2, nullptr);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsClosed(void *jarg1) {
  return GEOM(jarg1).IsClosed();
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsCtrVector(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return HasCtr(GEOM(jarg1), Loc(jarg2));
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsEmpty(void *jarg1) {
  return GEOM(jarg1).IsEmpty();
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_IsValidLocation(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return GEOM(jarg1).IsValid(Loc(jarg2));
}

SWIGEXPORT double CSharp_Peltalix_PathGeom_Length(void *jarg1) {
  return GEOM(jarg1).Length();
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Merge(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  auto &g1 = SP<PathGeom>(jarg1), &g2 = SP<PathGeom>(jarg2);
  auto m = std::make_shared<PathGeom>(g1 ? *g1 : PathGeom());
  if (g2) Append(*m, *g2);
  return NewSP(m);
}

static PathGeom FromPointVector(void *pts) {
  PathGeom g;
  FromPoints(*(std::vector<PathPoint> *)pts, 0, g.subCurves, g.ctrPts);
  g.Update();
  return g;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyAll(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PathGeom &g = GEOM(jarg1), n = FromPointVector(jarg2);
  g.subCurves = n.subCurves;
  g.ctrPts = n.ctrPts;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  Replace(GEOM(jarg1), *(PathRange *)jarg2, FromPointVector(jarg3), (PathRange *)jarg4);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  CSharp_Peltalix_PathGeom_ModifyRange__SWIG_0(jarg1, jarg2, jarg3, 0);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_2(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  SWIG_NULLCHECK(jarg4, );
  PathGeom piece;
  piece.subCurves = *(std::vector<SubCurve> *)jarg3;
  if (NullCurve(piece.subCurves)) return;
  piece.ctrPts = *(std::vector<CtrPoint> *)jarg4;
  SortCtr(piece);
  piece.Update();
  Replace(GEOM(jarg1), *(PathRange *)jarg2, piece, (PathRange *)jarg5);
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ModifyRange__SWIG_3(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  CSharp_Peltalix_PathGeom_ModifyRange__SWIG_2(jarg1, jarg2, jarg3, jarg4, 0);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVectorCircular__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  return NextCtr(GEOM(jarg1), Loc(jarg2), *(PathLocation *)jarg3, jarg4, true);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVectorCircular__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return CSharp_Peltalix_PathGeom_NextCtrVectorCircular__SWIG_0(jarg1, jarg2, jarg3, 1);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  return NextCtr(GEOM(jarg1), Loc(jarg2), *(PathLocation *)jarg3, jarg4, false);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_0(jarg1, jarg2, jarg3, 1);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_RemoveCtrVector(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  std::vector<CtrPoint> &v = GEOM(jarg1).ctrPts;
  PathLocation l = Loc(jarg2);
  auto it = std::find_if(v.begin(), v.end(), [&](const CtrPoint &c) { return c.loc == l; });
  if (it == v.end()) return 0;
  v.erase(it);
  return 1;
}

/* Control vectors of the replaced curve outside its new parameter range are dropped. */
SWIGEXPORT void CSharp_Peltalix_PathGeom_ReplaceCurve(void *jarg1, int jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, );
  PathGeom &g = GEOM(jarg1);
  SWIG_INDEXCHECK(jarg2, g.subCurves.size(), );
  SubCurve sc = *(SubCurve *)jarg3;
  if (NullCurve({sc})) return;
  g.subCurves[jarg2] = sc;
  g.ctrPts.erase(std::remove_if(g.ctrPts.begin(), g.ctrPts.end(), [&](const CtrPoint &c) { return c.loc.index == jarg2 && !g.IsValid(c.loc); }), g.ctrPts.end());
  g.Update();
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_ReverseVectorDir(void *jarg1) {
  for (CtrPoint &c : GEOM(jarg1).ctrPts) c.tax = c.tax * -1;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Reverse__SWIG_0(void *jarg1, void *jarg2) {
  PathGeom &g = GEOM(jarg1);
  if (jarg2) {
    LocConverter &conv = *(LocConverter *)jarg2;
    conv.matches.clear();
    int n = (int)g.subCurves.size();
    for (int i = 0; i < n; i++) {
      const SubCurve &sc = g.subCurves[i];
      double last = sc.curve->pts.empty() ? 0 : (double)sc.curve->pts.size() - 1;
      conv.matches.push_back({i, n - 1 - i, sc.start, sc.end, last - sc.start, last - sc.end});
    }
  }
  g.Reverse();
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_Reverse__SWIG_1(void *jarg1) {
  GEOM(jarg1).Reverse();
}

/* One geometry per connected piece (sub-curves that follow each other within chordTol). */
SWIGEXPORT void CSharp_Peltalix_PathGeom_Separate(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  const PathGeom &g = GEOM(jarg1);
  auto &out = *(std::vector<std::shared_ptr<PathGeom>> *)jarg2;
  out.clear();
  int first = 0, n = (int)g.subCurves.size();
  for (int i = 1; i <= n; i++)
    if (i == n || (g.PointAt(PathLocation(i - 1, g.subCurves[i - 1].end)) - g.PointAt(PathLocation(i, g.subCurves[i].start))).Norm() > g.chordTol) {
      out.push_back(std::make_shared<PathGeom>(Extract(g, PathLocation(first, g.subCurves[first].start), PathLocation(i - 1, g.subCurves[i - 1].end), true)));
      first = i;
    }
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SetAngleTol(void *jarg1, double jarg2) {
  GEOM(jarg1).angleTol = jarg2;
}

/* Sets (or adds) the control vector at loc from side and lead angles (degrees) and the head angle. */
SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_SetAxisAngles(void *jarg1, void *jarg2, double jarg3, double jarg4, double jarg5) {
  SWIG_NULLCHECK(jarg2, 0);
  PathGeom &g = GEOM(jarg1);
  PathPoint pp;
  if (!PointInfo(g, Loc(jarg2), pp)) return 0;
  if (!pp.isAxis) InsertCtr(g, jarg2, nullptr);
  for (CtrPoint &c : g.ctrPts)
    if (c.loc == pp.loc) {
      c.tax = AxisFromAngles(pp, jarg3, jarg4);
      c.headAngle = jarg5;
    }
  return 1;
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SetChordTol(void *jarg1, double jarg2) {
  GEOM(jarg1).chordTol = jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_SetStartPoint(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return GEOM(jarg1).SetStartPoint(Loc(jarg2));
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGeom_Split(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  SWIG_NULLCHECK(jarg4, 0);
  PathGeom a, b;
  if (!GEOM(jarg1).Split(Loc(jarg2), a, b)) return 0;
  SP<PathGeom>(jarg3) = std::make_shared<PathGeom>(a);
  SP<PathGeom>(jarg4) = std::make_shared<PathGeom>(b);
  return 1;
}

SWIGEXPORT void *CSharp_Peltalix_PathGeom_Start(void *jarg1) {
  return new PathLocation(GEOM(jarg1).Start());
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_SubCurve_Init(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &crv = SP<ICurve>(jarg2);
  if (!crv) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "curve is null", 0); return; }
  SubCurve &sc = *(SubCurve *)jarg1;
  sc = Polyline(crv->pts);
  sc.curve = crv;
}

VALUE_FIELD(PathGeom_SubCurve_clStartInCurve, SubCurve, double, clStartInCurve)
VALUE_FIELD(PathGeom_SubCurve_clStartInPath, SubCurve, double, clStartInPath)
MEMBER_FIELD(PathGeom_SubCurve_curve, SubCurve, std::shared_ptr<ICurve>, curve)
VALUE_FIELD(PathGeom_SubCurve_end, SubCurve, double, end)
VALUE_FIELD(PathGeom_SubCurve_length, SubCurve, double, length)
VALUE_FIELD(PathGeom_SubCurve_start, SubCurve, double, start)
VALUE_FIELD(PathGeom_TessPtInfo_coef, TessPtInfo, double, coef)
VALUE_FIELD(PathGeom_TessPtInfo_index, TessPtInfo, int, index)
POINT_FIELD(PathGeom_TessPtInfo_pt, TessPtInfo, pt, 1)

SWIGEXPORT void CSharp_Peltalix_PathGeom_Transform(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  TransformGeom(GEOM(jarg1), *(ObrerenTransform *)jarg2);
}

/* The stand-in keeps no reference directions: with resetTax the control vectors take the
   directions the updater gives at their points. */
SWIGEXPORT void CSharp_Peltalix_PathGeom_UpdateRefDir__SWIG_0(void *jarg1, void *jarg2, unsigned int jarg3) {
  SWIG_NULLCHECK(jarg2, );
  auto &updater = *(std::function<Point3D(const CurvePoint &)> *)jarg2;
  PathGeom &g = GEOM(jarg1);
  for (CtrPoint &c : g.ctrPts) {
    CurvePoint cp;
    cp.loc = c.loc;
    cp.pt = g.PointAt(c.loc);
    cp.tg = Tangent(g, c.loc);
    Point3D ref = updater ? updater(cp) : Point3D();
    if (jarg3 && ref.Norm() > 0) c.tax = Unit(ref);
  }
}

SWIGEXPORT void CSharp_Peltalix_PathGeom_UpdateRefDir__SWIG_1(void *jarg1, void *jarg2) {
  CSharp_Peltalix_PathGeom_UpdateRefDir__SWIG_0(jarg1, jarg2, 0);
}

/* ---- PathLocation ---- */

SWIGEXPORT int CSharp_Peltalix_PathLocation_Index(void *jarg1) { return ((PathLocation *)jarg1)->index; }
SWIGEXPORT double CSharp_Peltalix_PathLocation_Param(void *jarg1) { return ((PathLocation *)jarg1)->param; }
SWIGEXPORT void CSharp_Peltalix_PathLocation_Set(void *jarg1, int jarg2, double jarg3) { *(PathLocation *)jarg1 = PathLocation(jarg2, jarg3); }
SWIGEXPORT void CSharp_Peltalix_PathLocation_SetIndex(void *jarg1, int jarg2) { ((PathLocation *)jarg1)->index = jarg2; }

/* ---- PathPointIterator ---- */

#define ITER(p) ((PointIter *)(p))

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_Clear(void *jarg1) {
  ITER(jarg1)->paths.clear();
  ITER(jarg1)->Reset(true);
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentLocation(void *jarg1) {
  return new PathLocation(ITER(jarg1)->cur.loc);
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentPath(void *jarg1) {
  PointIter *it = ITER(jarg1);
  return it->iPath >= 0 ? NewSP(it->paths[it->iPath]) : 0;
}

SWIGEXPORT void *CSharp_Peltalix_PathPointIterator_CurrentPathPoint(void *jarg1) {
  return ITER(jarg1)->iPath >= 0 ? &ITER(jarg1)->cur : 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_HasReachedEnd(void *jarg1) {
  return ITER(jarg1)->end;
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_Init(void *jarg1, void *jarg2) {
  ITER(jarg1)->paths = jarg2 ? *(PathVec *)jarg2 : PathVec();
  ITER(jarg1)->Reset(true);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_NextInCurrentPath__SWIG_0(void *jarg1, unsigned int jarg2) {
  return ITER(jarg1)->Step(jarg2, true);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_NextInCurrentPath__SWIG_1(void *jarg1) {
  return ITER(jarg1)->Step(true, true);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_Next__SWIG_0(void *jarg1, unsigned int jarg2) {
  return ITER(jarg1)->Step(jarg2, false);
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathPointIterator_Next__SWIG_1(void *jarg1) {
  return ITER(jarg1)->Step(true, false);
}

SWIGEXPORT void CSharp_Peltalix_PathPointIterator_ResetPos(void *jarg1, unsigned int jarg2) {
  ITER(jarg1)->Reset(jarg2);
}

/* Moves to loc on path (a path of the list); the current point is the exact point there. */
SWIGEXPORT void CSharp_Peltalix_PathPointIterator_SetCurrentPos(void *jarg1, void *jarg2, void *jarg3) {
  PointIter *it = ITER(jarg1);
  Path *p = PathOf(jarg2);
  for (int i = 0; p && jarg3 && i < (int)it->paths.size(); i++)
    if (it->paths[i].get() == p) {
      PathPoint pp;
      if (!PointInfo(*p->Final(), Loc(jarg3), pp)) return;
      it->Load(i);
      it->iPt = std::max(0, CSharp_Peltalix_FindLocationIndex(&it->pts, jarg3));
      it->cur = pp;
      it->end = false;
      return;
    }
}

/* ---- PathPoint ---- */

#define PT(p) ((PathPoint *)(p))

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeSideLeadAngles(void *jarg1, void *jarg2, void *jarg3) {
  Point3D x, y, z;
  Frame(*PT(jarg1), PT(jarg1)->nm, x, y, z);
  Point3D t = PT(jarg1)->tax;
  if (jarg2) *(double *)jarg2 = std::atan2(Dot(t, y), Dot(t, z)) / kDeg;
  if (jarg3) *(double *)jarg3 = std::atan2(Dot(t, x), Dot(t, z)) / kDeg;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeToolAxisFromAngles__SWIG_0(void *jarg1, double jarg2, double jarg3) {
  PT(jarg1)->tax = AxisFromAngles(*PT(jarg1), jarg2, jarg3);
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_ComputeToolAxisFromAngles__SWIG_1(void *jarg1, void *jarg2, double jarg3, double jarg4) {
  if (jarg2) *(Point3D *)jarg2 = AxisFromAngles(*PT(jarg1), jarg3, jarg4);
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetNormalRef(void *jarg1, void *jarg2) {
  if (jarg2) FrameMatrix(*PT(jarg1), PT(jarg1)->nm, *(McXMatrix *)jarg2);
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetNormalizedReferenceAndLateralDir(void *jarg1, void *jarg2, void *jarg3) {
  Point3D x, y, z;
  Frame(*PT(jarg1), PT(jarg1)->nm, x, y, z);
  if (jarg2) *(Point3D *)jarg2 = z;
  if (jarg3) *(Point3D *)jarg3 = y;
}

SWIGEXPORT void CSharp_Peltalix_PathPoint_GetToolRef(void *jarg1, void *jarg2) {
  if (jarg2) FrameMatrix(*PT(jarg1), PT(jarg1)->tax, *(McXMatrix *)jarg2);
}

VALUE_FIELD(PathPoint_angHeader, PathPoint, double, angHeader)
VALUE_FIELD(PathPoint_curvilinear, PathPoint, double, curvilinear)
VALUE_FIELD(PathPoint_isAxis, PathPoint, unsigned int, isAxis)
MEMBER_FIELD(PathPoint_loc, PathPoint, PathLocation, loc)
VALUE_FIELD(PathPoint_modId, PathPoint, int, modId)
POINT_FIELD(PathPoint_nm, PathPoint, nm, 0)
POINT_FIELD(PathPoint_pt, PathPoint, pt, 0)
POINT_FIELD(PathPoint_tax, PathPoint, tax, 0)
POINT_FIELD(PathPoint_tg, PathPoint, tg, 0)

/* ---- PathRange ---- */

#define RANGE(p) ((PathRange *)(p))

SWIGEXPORT void *CSharp_Peltalix_PathRange_End(void *jarg1) { return &RANGE(jarg1)->end; }
SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_EndIncluded(void *jarg1) { return RANGE(jarg1)->endIncluded; }
SWIGEXPORT void *CSharp_Peltalix_PathRange_Start(void *jarg1) { return &RANGE(jarg1)->start; }
SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_StartIncluded(void *jarg1) { return RANGE(jarg1)->startIncluded; }

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_IsFullPath(void *jarg1, void *jarg2) {
  PathRange &r = *RANGE(jarg1);
  if (r.full) return 1;
  if (!PathOf(jarg2)) return 0;
  const PathGeom &g = *PathOf(jarg2)->Final();
  return r.start == g.Start() && r.end == g.End() && r.startIncluded && r.endIncluded;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathRange_IsSinglePoint(void *jarg1) {
  return !RANGE(jarg1)->full && RANGE(jarg1)->start == RANGE(jarg1)->end;
}

/* A default (whole path) range takes the full-path range given. */
SWIGEXPORT void CSharp_Peltalix_PathRange_Resolve(void *jarg1, void *jarg2) {
  if (RANGE(jarg1)->full && jarg2) {
    *RANGE(jarg1) = *RANGE(jarg2);
    RANGE(jarg1)->full = false;
  }
}

/* ---- PathSpanIterator: the polyline spans of a geometry ---- */

SWIGEXPORT unsigned int CSharp_Peltalix_PathSpanIterator_Next(void *jarg1, void *jarg2) {
  SpanIter *it = (SpanIter *)jarg1;
  if (!it->geom || !jarg2) return 0;
  auto spans = Spans(*it->geom);
  if (it->next >= spans.size()) return 0;
  *RANGE(jarg2) = PathRange();
  RANGE(jarg2)->start = spans[it->next].first;
  RANGE(jarg2)->end = spans[it->next].second;
  it->next++;
  return 1;
}

/* ---- Path: geometry calls, on the path's final geometry ---- */

#define FINAL(h) (*PathOf(h)->Final())

/* The base geometry is replaced by a changed copy (others may share it); modifiers rerun. */
static void ChangeBase(Path *p, const std::function<void(PathGeom &)> &change) {
  auto g = std::make_shared<PathGeom>(*p->base);
  change(*g);
  p->base = g;
  p->UpdateModifierStack(0);
}

SWIGEXPORT void CSharp_Peltalix_Path_Clear(void *jarg1) {
  SWIG_NULLCHECK(jarg1, );
  ChangeBase(PathOf(jarg1), [](PathGeom &g) { g.subCurves.clear(); g.ctrPts.clear(); });
}

SWIGEXPORT void *CSharp_Peltalix_Path_ComputeGeomChecksum(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new uuid(FINAL(jarg1).Checksum());
}

SWIGEXPORT void *CSharp_Peltalix_Path_End(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new PathLocation(FINAL(jarg1).End());
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_GetPointInfo(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  SWIG_NULLCHECK(jarg3, 0);
  return PointInfo(FINAL(jarg1), Loc(jarg2), *PT(jarg3));
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetRange(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  PathRange &r = caches[PathOf(jarg1)].range;
  r = PathRange();
  r.start = FINAL(jarg1).Start();
  r.end = FINAL(jarg1).End();
  return &r;
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetTessellation(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  std::vector<PathPoint> &t = caches[PathOf(jarg1)].tess;
  t = Tess(FINAL(jarg1));
  return &t;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsAxis(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  return HasCtr(FINAL(jarg1), Loc(jarg2));
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsClosed(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return FINAL(jarg1).IsClosed();
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsEmpty(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return FINAL(jarg1).IsEmpty();
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsEndPoint(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  const PathGeom &g = FINAL(jarg1);
  PathLocation l = Loc(jarg2);
  return !g.IsEmpty() && (l == g.Start() || l == g.End());
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsPointPath(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return PathOf(jarg1)->isPointPath;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsValidLocation(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  return FINAL(jarg1).IsValid(Loc(jarg2));
}

SWIGEXPORT double CSharp_Peltalix_Path_Length(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return FINAL(jarg1).Length();
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_NextCtrVector__SWIG_0(void *jarg1, void *jarg2, void *jarg3, unsigned int jarg4) {
  SWIG_NULLCHECK(jarg1, 0);
  return CSharp_Peltalix_PathGeom_NextCtrVector__SWIG_0(PathOf(jarg1)->Final().get(), jarg2, jarg3, jarg4);
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_NextCtrVector__SWIG_1(void *jarg1, void *jarg2, void *jarg3) {
  return CSharp_Peltalix_Path_NextCtrVector__SWIG_0(jarg1, jarg2, jarg3, 1);
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_Reverse(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  Path *p = PathOf(jarg1);
  if (p->base->IsEmpty()) return 0;
  ChangeBase(p, [](PathGeom &g) { g.Reverse(); });
  return 1;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_SetClosedPathStartPoint(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  Path *p = PathOf(jarg1);
  PathGeom g = *p->base;
  if (!g.SetStartPoint(Loc(jarg2))) return 0;
  ChangeBase(p, [&](PathGeom &b) { b = g; });
  return 1;
}

SWIGEXPORT void *CSharp_Peltalix_Path_Start(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new PathLocation(FINAL(jarg1).Start());
}

SWIGEXPORT void CSharp_Peltalix_Path_Transform(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg1, );
  SWIG_NULLCHECK(jarg2, );
  ChangeBase(PathOf(jarg1), [&](PathGeom &g) { TransformGeom(g, *(ObrerenTransform *)jarg2); });
}

/* ---- PosIndPl: index, segment and parameter on a polyline; invalid when cleared ---- */

SWIGEXPORT void CSharp_Peltalix_PosIndPl_Clear(void *jarg1) { *(PosIndPl *)jarg1 = PosIndPl(); }
SWIGEXPORT unsigned int CSharp_Peltalix_PosIndPl_IsValid(void *jarg1) { return ((PosIndPl *)jarg1)->index >= 0 && ((PosIndPl *)jarg1)->seg >= 0; }
VALUE_FIELD(PosIndPl_index, PosIndPl, int, index)
VALUE_FIELD(PosIndPl_param, PosIndPl, double, param)
VALUE_FIELD(PosIndPl_seg, PosIndPl, int, seg)

/* ---- ptSM ---- */

VALUE_FIELD(ptSM_kPath, ptSM, int, kPath)
VALUE_FIELD(ptSM_lambda, ptSM, double, lambda)
MEMBER_FIELD(ptSM_p5, ptSM, PathPoint, p5)

/* ---- construction and deletion ---- */

DELETE(AxisIterator, AxisIter)
NEW_DELETE(CoordReferential, CoordReferential)
NEW_DELETE(I1, I1)
NEW_DELETE(I2, I2)
NEW_DELETE(I3, I3)
NEW_DELETE(JoinMode, JoinMode)
NEW_DELETE(LocConverter, LocConverter)
NEW_DELETE(M_IntPt, M_IntPt)
NEW_DELETE(M_ptNrmUv, M_ptNrmUv)
NEW_DELETE(M_ptUv, M_ptUv)
NEW_DELETE(M_sewNext, M_sewNext)
NEW_DELETE(McXMatrix, McXMatrix)
NEW_DELETE(OffsetCornerMode, OffsetCornerMode)
NEW_DELETE(OffsetMode, OffsetMode)
NEW_DELETE(PathGeom_CtrPtStatus, CtrPtStatus)
NEW_DELETE(PathGeom_SubCurve, SubCurve)
NEW_DELETE(PathGeom_TessPtInfo, TessPtInfo)
NEW_DELETE(PathPoint, PathPoint)
NEW_DELETE(PathPointIterator, PointIter)
NEW_DELETE(PosIndPl, PosIndPl)
NEW_DELETE(ptSM, ptSM)
DELETE(PathGeom_CtrPoint, CtrPoint)
DELETE(PathGeom_DirectAccess, DirectAccess)
DELETE(PathLocation, PathLocation)
DELETE(PathRange, PathRange)
DELETE(PathSpanIterator, SpanIter)

SWIGEXPORT void CSharp_Peltalix_delete_PathGeom(void *jarg1) {
  caches.erase(jarg1);
  delete (PathGeom *)jarg1;
}

/* Iterates the control vectors of path within range (the whole path when range is null). */
SWIGEXPORT void *CSharp_Peltalix_new_AxisIterator(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  AxisIter *it = new AxisIter;
  it->m_geom = PathOf(jarg2)->Final();
  PathRange full;
  full.full = true;
  PathRange r = it->m_geom->Resolve(jarg1 ? *RANGE(jarg1) : full);
  it->m_start = it->m_current = r.start;
  it->m_end = r.end;
  return it;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_0() { return new CtrPoint; }

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_1(void *jarg1, void *jarg2, double jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  CtrPoint *c = new CtrPoint;
  c->loc = Loc(jarg1);
  c->tax = *(Point3D *)jarg2;
  c->headAngle = jarg3;
  return c;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_2(void *jarg1, void *jarg2) {
  return CSharp_Peltalix_new_PathGeom_CtrPoint__SWIG_1(jarg1, jarg2, 0);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom_DirectAccess(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  if (!SP<PathGeom>(jarg1)) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "pathGeom is null", 0); return 0; }
  return new DirectAccess{SP<PathGeom>(jarg1)};
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_0() { return new PathGeom; }

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_1(double jarg1, double jarg2) {
  PathGeom *g = new PathGeom;
  g->chordTol = jarg1;
  g->angleTol = jarg2;
  return g;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_2(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new PathGeom(GEOM(jarg1));
}

/* From path points: one polyline through them (fitting needs the kernel). */
SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_3(void *jarg1, double jarg2, double jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  PathGeom *g = new PathGeom(FromPointVector(jarg1));
  g->chordTol = jarg2;
  g->angleTol = jarg3;
  return g;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_4(void *jarg1, double jarg2) {
  return CSharp_Peltalix_new_PathGeom__SWIG_3(jarg1, jarg2, PathGeom().angleTol);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_5(void *jarg1) {
  return CSharp_Peltalix_new_PathGeom__SWIG_3(jarg1, PathGeom().chordTol, PathGeom().angleTol);
}

/* From surface points: one polyline, the normals as tool axes. */
SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_6(void *jarg1, double jarg2, double jarg3) {
  SWIG_NULLCHECK(jarg1, 0);
  std::vector<PathPoint> pts;
  for (const M_ptNrmUv &m : *(std::vector<M_ptNrmUv> *)jarg1) {
    PathPoint pp;
    pp.pt = Point3D(m.pt[0], m.pt[1], m.pt[2]);
    pp.tax = Unit(Point3D(m.nm[0], m.nm[1], m.nm[2]));
    pts.push_back(pp);
  }
  return CSharp_Peltalix_new_PathGeom__SWIG_3(&pts, jarg2, jarg3);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_7(void *jarg1, double jarg2) {
  return CSharp_Peltalix_new_PathGeom__SWIG_6(jarg1, jarg2, PathGeom().angleTol);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_8(void *jarg1) {
  return CSharp_Peltalix_new_PathGeom__SWIG_6(jarg1, PathGeom().chordTol, PathGeom().angleTol);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_9(void *jarg1, void *jarg2, double jarg3, double jarg4) {
  SWIG_NULLCHECK(jarg1, 0);
  SWIG_NULLCHECK(jarg2, 0);
  if (NullCurve(*(std::vector<SubCurve> *)jarg1)) return 0;
  PathGeom *g = new PathGeom;
  g->subCurves = *(std::vector<SubCurve> *)jarg1;
  g->ctrPts = *(std::vector<CtrPoint> *)jarg2;
  g->chordTol = jarg3;
  g->angleTol = jarg4;
  SortCtr(*g);
  g->Update();
  return g;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_10(void *jarg1, void *jarg2, double jarg3) {
  return CSharp_Peltalix_new_PathGeom__SWIG_9(jarg1, jarg2, jarg3, PathGeom().angleTol);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGeom__SWIG_11(void *jarg1, void *jarg2) {
  return CSharp_Peltalix_new_PathGeom__SWIG_9(jarg1, jarg2, PathGeom().chordTol, PathGeom().angleTol);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_0() { return new PathLocation; }
SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_1(int jarg1, double jarg2) { return new PathLocation(jarg1, jarg2); }
SWIGEXPORT void *CSharp_Peltalix_new_PathLocation__SWIG_2(int jarg1) { return new PathLocation(jarg1, 0); }

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_0(void *jarg1, unsigned int jarg2, void *jarg3, unsigned int jarg4) {
  PathRange *r = new PathRange;
  r->start = Loc(jarg1);
  r->end = Loc(jarg3);
  r->startIncluded = jarg2;
  r->endIncluded = jarg4;
  return r;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_1(void *jarg1, void *jarg2, unsigned int jarg3) {
  return CSharp_Peltalix_new_PathRange__SWIG_0(jarg1, jarg3, jarg2, jarg3);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_2(void *jarg1, void *jarg2) {
  return CSharp_Peltalix_new_PathRange__SWIG_0(jarg1, 1, jarg2, 1);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_3(void *jarg1) {
  return CSharp_Peltalix_new_PathRange__SWIG_0(jarg1, 1, jarg1, 1);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathRange__SWIG_4() {
  PathRange *r = new PathRange;
  r->full = true;
  return r;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathSpanIterator(void *jarg1) {
  SpanIter *it = new SpanIter;
  if (jarg1) it->geom = SP<PathGeom>(jarg1);
  return it;
}

