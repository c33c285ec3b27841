/*
 * Stand-in for the native engine: the plain data model behind the wrappers (ids, names,
 * polyline geometry, modifier stacks, database look-ups).
 */
#include "core.h"
#include <algorithm>
#include <random>

namespace c5x {

uuid uuid::Generate() {
  static std::mt19937_64 rng(std::random_device{}());
  uuid u;
  for (int i = 0; i < 16; i += 8) {
    uint64_t r = rng();
    std::memcpy(u.data + i, &r, 8);
  }
  u.data[6] = (u.data[6] & 0x0F) | 0x40;
  u.data[8] = (u.data[8] & 0x3F) | 0x80;
  return u;
}

bool uuid::IsNil() const {
  for (unsigned char c : data)
    if (c) return false;
  return true;
}

std::string uuid::ToString() const {
  static const char *hex = "0123456789abcdef";
  std::string s;
  for (int i = 0; i < 16; i++) {
    if (i == 4 || i == 6 || i == 8 || i == 10) s += '-';
    s += hex[data[i] >> 4];
    s += hex[data[i] & 15];
  }
  return s;
}

/* Hashes bytes into a 16-byte id (two FNV-1a lanes). */
static uuid HashBytes(const std::string &bytes) {
  uint64_t h1 = 1469598103934665603ULL, h2 = 1099511628211ULL * 31;
  for (unsigned char c : bytes) {
    h1 = (h1 ^ c) * 1099511628211ULL;
    h2 = (h2 ^ c) * 0x100000001b3ULL + 7;
  }
  uuid u;
  std::memcpy(u.data, &h1, 8);
  std::memcpy(u.data + 8, &h2, 8);
  return u;
}

/* ---- polyline geometry ---- */

Point3D PathGeom::CurvePoint(const ICurve &c, double t) {
  if (c.pts.empty()) return Point3D();
  if (t <= 0) return c.pts.front();
  size_t i = (size_t)t;
  if (i + 1 >= c.pts.size()) return c.pts.back();
  double f = t - i;
  return c.pts[i] + (c.pts[i + 1] - c.pts[i]) * f;
}

double PathGeom::CurveLength(const ICurve &c, double t0, double t1) {
  if (t1 < t0) std::swap(t0, t1);
  double len = 0;
  Point3D prev = CurvePoint(c, t0);
  for (double k = std::floor(t0) + 1; k < t1; k += 1) {
    Point3D p = CurvePoint(c, k);
    len += (p - prev).Norm();
    prev = p;
  }
  return len + (CurvePoint(c, t1) - prev).Norm();
}

void PathGeom::Update() {
  double cl = 0;
  for (SubCurve &sc : subCurves) {
    sc.length = sc.curve ? CurveLength(*sc.curve, sc.start, sc.end) : 0;
    sc.clStartInCurve = sc.curve ? CurveLength(*sc.curve, 0, sc.start) : 0;
    sc.clStartInPath = cl;
    cl += sc.length;
  }
}

bool PathGeom::IsValid(const PathLocation &loc) const {
  if (loc.index < 0 || loc.index >= (int)subCurves.size()) return false;
  const SubCurve &sc = subCurves[loc.index];
  return loc.param >= std::min(sc.start, sc.end) && loc.param <= std::max(sc.start, sc.end);
}

bool PathGeom::IsClosed() const {
  if (subCurves.empty()) return false;
  if (Length() <= 0) return false;
  return (PointAt(Start()) - PointAt(End())).Norm() <= chordTol;
}

double PathGeom::Length() const {
  double len = 0;
  for (const SubCurve &sc : subCurves) len += sc.curve ? CurveLength(*sc.curve, sc.start, sc.end) : 0;
  return len;
}

PathLocation PathGeom::Start() const {
  return subCurves.empty() ? PathLocation() : PathLocation(0, subCurves.front().start);
}

PathLocation PathGeom::End() const {
  return subCurves.empty() ? PathLocation() : PathLocation((int)subCurves.size() - 1, subCurves.back().end);
}

PathRange PathGeom::Resolve(const PathRange &r) const {
  if (!r.full) return r;
  PathRange f;
  f.start = Start();
  f.end = End();
  return f;
}

Point3D PathGeom::PointAt(const PathLocation &loc) const {
  if (loc.index < 0 || loc.index >= (int)subCurves.size() || !subCurves[loc.index].curve) return Point3D();
  return CurvePoint(*subCurves[loc.index].curve, loc.param);
}

double PathGeom::Curvilinear(const PathLocation &loc) const {
  double cl = 0;
  for (int i = 0; i < (int)subCurves.size() && i <= loc.index; i++) {
    const SubCurve &sc = subCurves[i];
    if (!sc.curve) continue;
    cl += CurveLength(*sc.curve, sc.start, i == loc.index ? loc.param : sc.end);
  }
  return cl;
}

bool PathGeom::FromCurvilinear(double cl, PathLocation &loc) const {
  if (cl < 0 || subCurves.empty() || cl > Length() + 1e-12) return false;
  for (int i = 0; i < (int)subCurves.size(); i++) {
    const SubCurve &sc = subCurves[i];
    double len = sc.curve ? CurveLength(*sc.curve, sc.start, sc.end) : 0;
    if (cl <= len || i + 1 == (int)subCurves.size()) {
      /* walk the polyline segments of this sub-curve */
      double t = sc.start, left = cl;
      while (t < sc.end) {
        double next = std::min(std::floor(t) + 1, sc.end);
        double seg = CurveLength(*sc.curve, t, next);
        if (left <= seg) {
          loc = PathLocation(i, seg > 0 ? t + (next - t) * left / seg : t);
          return true;
        }
        left -= seg;
        t = next;
      }
      loc = PathLocation(i, sc.end);
      return true;
    }
    cl -= len;
  }
  return false;
}

std::vector<PathPoint> PathGeom::Tessellate() const {
  std::vector<PathPoint> out;
  for (int i = 0; i < (int)subCurves.size(); i++) {
    const SubCurve &sc = subCurves[i];
    if (!sc.curve) continue;
    std::vector<double> ts{sc.start};
    for (double k = std::floor(sc.start) + 1; k < sc.end; k += 1) ts.push_back(k);
    if (sc.end > sc.start) ts.push_back(sc.end);
    for (double t : ts) {
      PathPoint pp;
      pp.loc = PathLocation(i, t);
      pp.pt = CurvePoint(*sc.curve, t);
      pp.curvilinear = Curvilinear(pp.loc);
      Point3D d = CurvePoint(*sc.curve, std::min(t + 1e-3, (double)sc.curve->pts.size() - 1)) - CurvePoint(*sc.curve, std::max(t - 1e-3, 0.0));
      pp.tg = d.Norm() > 0 ? d * (1 / d.Norm()) : d;
      for (const CtrPoint &c : ctrPts)
        if (c.loc == pp.loc) { pp.tax = c.tax; pp.isAxis = true; pp.angHeader = c.headAngle; }
      out.push_back(pp);
    }
  }
  return out;
}

void PathGeom::Reverse() {
  std::reverse(subCurves.begin(), subCurves.end());
  int n = (int)subCurves.size();
  for (SubCurve &sc : subCurves) {
    auto c = std::make_shared<ICurve>(*sc.curve);
    std::reverse(c->pts.begin(), c->pts.end());
    double last = (double)c->pts.size() - 1, s = sc.start;
    sc.start = last - sc.end;
    sc.end = last - s;
    sc.curve = c;
  }
  for (CtrPoint &c : ctrPts) {
    const SubCurve &sc = subCurves[n - 1 - c.loc.index];
    c.loc = PathLocation(n - 1 - c.loc.index, (double)sc.curve->pts.size() - 1 - c.loc.param);
  }
  std::sort(ctrPts.begin(), ctrPts.end(), [](const CtrPoint &a, const CtrPoint &b) { return a.loc < b.loc; });
  Update();
}

bool PathGeom::Split(const PathLocation &loc, PathGeom &side1, PathGeom &side2) const {
  if (!IsValid(loc)) return false;
  side1 = PathGeom();
  side2 = PathGeom();
  side1.chordTol = side2.chordTol = chordTol;
  side1.angleTol = side2.angleTol = angleTol;
  for (int i = 0; i < (int)subCurves.size(); i++) {
    SubCurve sc = subCurves[i];
    if (i < loc.index) side1.subCurves.push_back(sc);
    else if (i > loc.index) side2.subCurves.push_back(sc);
    else {
      SubCurve a = sc, b = sc;
      a.end = loc.param;
      b.start = loc.param;
      if (a.end > a.start) side1.subCurves.push_back(a);
      if (b.end > b.start) side2.subCurves.push_back(b);
    }
  }
  bool aKept = subCurves[loc.index].start < loc.param, bKept = loc.param < subCurves[loc.index].end;
  int shift = loc.index + (bKept ? 0 : 1);
  for (const CtrPoint &c : ctrPts) {
    if (!(loc < c.loc)) {
      CtrPoint c1 = c;
      if (c.loc.index == loc.index && !aKept) c1.loc = side1.End();
      side1.ctrPts.push_back(c1);
    }
    if (!(c.loc < loc)) {
      CtrPoint c2 = c;
      if (c.loc.index == loc.index && !bKept) c2.loc = side2.Start();
      else c2.loc.index -= shift;
      side2.ctrPts.push_back(c2);
    }
  }
  side1.Update();
  side2.Update();
  return true;
}

bool PathGeom::SetStartPoint(const PathLocation &loc) {
  if (!IsClosed() || !IsValid(loc)) return false;
  PathGeom a, b;
  Split(loc, a, b);
  int nb = (int)b.subCurves.size();
  for (CtrPoint &c : a.ctrPts) c.loc.index += nb;
  b.subCurves.insert(b.subCurves.end(), a.subCurves.begin(), a.subCurves.end());
  b.ctrPts.insert(b.ctrPts.end(), a.ctrPts.begin(), a.ctrPts.end());
  subCurves = b.subCurves;
  ctrPts = b.ctrPts;
  Update();
  return true;
}

void PathGeom::Translate(const Point3D &v) {
  for (SubCurve &sc : subCurves) {
    auto c = std::make_shared<ICurve>(*sc.curve);
    for (Point3D &p : c->pts) p = p + v;
    sc.curve = c;
  }
}

void PathGeom::Close() {
  if (subCurves.empty() || IsClosed()) return;
  auto seg = std::make_shared<ICurve>();
  seg->pts = {PointAt(End()), PointAt(Start())};
  SubCurve sc;
  sc.curve = seg;
  sc.start = 0;
  sc.end = 1;
  subCurves.push_back(sc);
  Update();
}

uuid PathGeom::Checksum() const {
  std::string bytes;
  for (const PathPoint &p : Tessellate()) bytes.append((const char *)&p.pt, sizeof(Point3D));
  for (const CtrPoint &c : ctrPts) {
    bytes.append((const char *)&c.loc.index, sizeof(int));
    bytes.append((const char *)&c.loc.param, sizeof(double));
    bytes.append((const char *)&c.tax, sizeof(Point3D));
  }
  return HashBytes(bytes);
}

/* ---- paths, database, names ---- */

std::shared_ptr<PathGeom> Path::Final() const {
  for (auto it = modifiers.rbegin(); it != modifiers.rend(); ++it)
    if ((*it)->result) return (*it)->result;
  return base;
}

void Path::UpdateModifierStack(int from) {
  for (int i = std::max(from, 0); i < (int)modifiers.size(); i++) {
    std::shared_ptr<PathGeom> in = i == 0 ? base : modifiers[i - 1]->result;
    modifiers[i]->result = std::make_shared<PathGeom>(in ? *in : PathGeom());
  }
}

Path Snapshot(const Path &p) {
  Path s = p;
  s.base = std::make_shared<PathGeom>(*p.base);
  for (auto &m : s.modifiers) {
    m = std::make_shared<PathModifier>(*m);
    if (m->result) m->result = std::make_shared<PathGeom>(*m->result);
  }
  return s;
}

uuid Path::Checksum() const {
  uuid g = Final()->Checksum();
  std::string bytes((const char *)g.data, 16);
  bytes += name;
  bytes += (char)checked;
  bytes += (char)bVisible;
  for (auto &m : modifiers) bytes += std::to_string(m->type);
  return HashBytes(bytes);
}

PathPtr PathDatabase::FindPath(const uuid &id) const {
  for (auto &p : paths)
    if (p->id == id) return p;
  return nullptr;
}

PathGroupPtr PathDatabase::FindGroup(const uuid &id) const {
  for (auto &g : groups)
    if (g->id == id) return g;
  return nullptr;
}

ToolParamPtr PathDatabase::FindToolParam(const uuid &id) const {
  for (auto &t : toolParams)
    if (t->id == id) return t;
  return nullptr;
}

std::string PathDatabase::NewPathName(const std::string &base) const {
  PathNameProvider np;
  np.paths = paths;
  return np.GetNewName(base);
}

void PathDatabase::RemovePath(const uuid &id) {
  paths.erase(std::remove_if(paths.begin(), paths.end(), [&](const PathPtr &p) { return p->id == id; }), paths.end());
  for (auto &g : groups)
    g->paths.erase(std::remove_if(g->paths.begin(), g->paths.end(), [&](const PathRef &r) { return r.id == id; }), g->paths.end());
}

std::string NameProvider::GetNewName(const std::string &base) const {
  std::vector<std::string> names = Names();
  auto taken = [&](const std::string &n) { return std::find(names.begin(), names.end(), n) != names.end(); };
  if (!taken(base)) return base;
  for (int i = 1;; i++) {
    std::string n = base + " " + std::to_string(i);
    if (!taken(n)) return n;
  }
}

std::vector<std::string> PathNameProvider::Names() const {
  std::vector<std::string> n = taken;
  for (auto &p : paths) n.push_back(p->name);
  return n;
}

std::vector<std::string> ToolParamNameProvider::Names() const {
  std::vector<std::string> n = taken;
  for (auto &t : toolParams) n.push_back(t->name);
  return n;
}

bool ToolParam::defDisplayHolder = false;
double ToolParam::defZToolOffset = 0, ToolParam::defPathOffsetLateral = 0;
int ToolParam::defToolSide = 0;

}  // namespace c5x
