/*
 * Stand-in for the native tool-path engine (libCore.so). It is not the real CAM kernel: it keeps
 * the objects that the C# binding hands it, computes plain results from them (polyline geometry,
 * lists, flags, undo stacks) and returns what it was given where a real kernel would be needed.
 * Every SWIG entry point that CorePINVOKE declares is exported, under its CSharp_Peltalix_ name.
 */
#pragma once
#include <cmath>
#include <cstdint>
#include <cstring>
#include <functional>
#include <map>
#include <memory>
#include <set>
#include <string>
#include <vector>

#define SWIGEXPORT extern "C" __attribute__((visibility("default")))

/* ---- SWIG runtime: pending exceptions and managed strings (runtime.cpp) ---- */
enum SWIG_CSharpExceptionCodes {
  SWIG_CSharpApplicationException, SWIG_CSharpArithmeticException, SWIG_CSharpDivideByZeroException,
  SWIG_CSharpIndexOutOfRangeException, SWIG_CSharpInvalidCastException, SWIG_CSharpInvalidOperationException,
  SWIG_CSharpIOException, SWIG_CSharpNullReferenceException, SWIG_CSharpOutOfMemoryException,
  SWIG_CSharpOverflowException, SWIG_CSharpSystemException
};
enum SWIG_CSharpExceptionArgumentCodes {
  SWIG_CSharpArgumentException, SWIG_CSharpArgumentNullException, SWIG_CSharpArgumentOutOfRangeException
};
void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg);
void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name);
char *SWIG_csharp_string(const std::string &s);   /* a string the managed side takes over */

/* Raises ArgumentNullException and returns true when p is null (the SWIG "null reference" check). */
#define SWIG_NULLCHECK(p, ret) \
  if (!(p)) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, #p " is null", 0); return ret; }
#define SWIG_INDEXCHECK(i, n, ret) \
  if ((i) < 0 || (i) >= (int)(n)) { SWIG_CSharpSetPendingException(SWIG_CSharpIndexOutOfRangeException, "index out of range"); return ret; }

namespace c5x {

struct Point3D {
  double x = 0, y = 0, z = 0;
  Point3D() {}
  Point3D(double a, double b, double c) : x(a), y(b), z(c) {}
  Point3D operator+(const Point3D &o) const { return Point3D(x + o.x, y + o.y, z + o.z); }
  Point3D operator-(const Point3D &o) const { return Point3D(x - o.x, y - o.y, z - o.z); }
  Point3D operator*(double k) const { return Point3D(x * k, y * k, z * k); }
  double Norm() const { return std::sqrt(x * x + y * y + z * z); }
  bool operator==(const Point3D &o) const { return x == o.x && y == o.y && z == o.z; }
};

/* 16-byte identifier; a fresh one is random (version 4). */
struct uuid {
  unsigned char data[16] = {0};
  static uuid Generate();
  bool IsNil() const;
  std::string ToString() const;
  bool operator==(const uuid &o) const { return std::memcmp(data, o.data, 16) == 0; }
  bool operator!=(const uuid &o) const { return !(*this == o); }
  bool operator<(const uuid &o) const { return std::memcmp(data, o.data, 16) < 0; }
};

/* index: sub-curve of the path; param: parameter on that sub-curve's polyline (0 = first point). */
struct PathLocation {
  int index = 0;
  double param = 0;
  PathLocation() {}
  PathLocation(int i, double p) : index(i), param(p) {}
  bool operator==(const PathLocation &o) const { return index == o.index && param == o.param; }
  bool operator<(const PathLocation &o) const { return index < o.index || (index == o.index && param < o.param); }
};

struct PathRange {
  PathLocation start, end;
  bool startIncluded = true, endIncluded = true;
  bool full = false;   /* the default range: the whole path, resolved against it */
};

struct PathPoint {
  Point3D pt, nm, tg, tax = Point3D(0, 0, 1);
  double angHeader = 0, curvilinear = 0;
  PathLocation loc;
  bool isAxis = false;
  int modId = 0;
};

/* A curve of the stand-in is a polyline: its parameter t runs from 0 to pts.size()-1. */
struct ICurve {
  std::vector<Point3D> pts;
};

struct SubCurve {
  std::shared_ptr<ICurve> curve;
  double start = 0, end = 0;               /* parameters on curve */
  double length = 0;                        /* length between start and end */
  double clStartInCurve = 0, clStartInPath = 0;
};

struct CtrPoint {
  PathLocation loc;
  Point3D tax = Point3D(0, 0, 1);
  double headAngle = 0;
};

struct PathGeom {
  std::vector<SubCurve> subCurves;
  std::vector<CtrPoint> ctrPts;
  double chordTol = 0.01, angleTol = 0.1;

  /* geom.cpp */
  static Point3D CurvePoint(const ICurve &c, double t);
  static double CurveLength(const ICurve &c, double t0, double t1);
  void Update();                                  /* recomputes lengths and curvilinear starts */
  bool IsEmpty() const { return subCurves.empty(); }
  bool IsValid(const PathLocation &loc) const;
  bool IsClosed() const;
  double Length() const;
  PathLocation Start() const;
  PathLocation End() const;
  PathRange Resolve(const PathRange &r) const;    /* the default (full) range becomes Start..End */
  Point3D PointAt(const PathLocation &loc) const;
  double Curvilinear(const PathLocation &loc) const;
  bool FromCurvilinear(double cl, PathLocation &loc) const;
  std::vector<PathPoint> Tessellate() const;      /* every polyline vertex, start and end, in order */
  void Reverse();
  bool Split(const PathLocation &loc, PathGeom &side1, PathGeom &side2) const;
  bool SetStartPoint(const PathLocation &loc);    /* closed paths only */
  void Translate(const Point3D &v);
  void Close();                                   /* joins the end to the start with a segment */
  uuid Checksum() const;
};

/* A modifier keeps the geometry it produced; the stand-in modifiers pass their input on. */
struct PathModifier {
  int type = 0;
  std::shared_ptr<PathGeom> result;
};

struct GeneratedPath;

struct Path {
  std::shared_ptr<PathGeom> base = std::make_shared<PathGeom>();
  std::vector<std::shared_ptr<PathModifier>> modifiers;
  std::shared_ptr<GeneratedPath> generated;
  uuid id = uuid::Generate();
  std::string name;
  bool checked = true, bVisible = true, isPointPath = false;
  int mask20 = 0, colorTilt = 0, colorLink = 0, level = 0, iPersoSort = 0;

  std::shared_ptr<PathGeom> Final() const;        /* last modifier's result, or the base */
  void UpdateModifierStack(int from = 0);
  uuid Checksum() const;
};
typedef std::shared_ptr<Path> PathPtr;
Path Snapshot(const Path &p);                     /* a deep copy: geometry and modifiers not shared */
typedef std::vector<PathPtr> PathVec;             /* ObrerenVector<shared_ptr<Path>> */

struct PathRef {
  uuid id;
  bool inverted = false;
};

struct PathGroup {
  uuid id = uuid::Generate();
  std::string name;
  std::vector<PathRef> paths;
  int op_idn = 0;
  uuid toolParamId;
  std::map<std::string, std::string> syncParams;
  std::string pathsGeomChecksum;
  bool isDefault = false;
  std::weak_ptr<struct PathDatabase> db;          /* the database it was added to */
};
typedef std::shared_ptr<PathGroup> PathGroupPtr;

/* Parameters are kept as text (boost::any of the binding). */
struct ParamAccess {
  std::map<std::string, std::string> params;
  virtual ~ParamAccess() {}
};

struct ToolAssembly { std::string name; };

struct ToolParam : ParamAccess {
  uuid id = uuid::Generate();
  std::string name;
  std::shared_ptr<ToolAssembly> assembly;
  bool displayHolder = defDisplayHolder;          /* a new one takes the defaults set last */
  double zToolOffset = defZToolOffset, pathOffsetLateral = defPathOffsetLateral;
  int toolSide = defToolSide;
  static bool defDisplayHolder;
  static double defZToolOffset, defPathOffsetLateral;
  static int defToolSide;
};
typedef std::shared_ptr<ToolParam> ToolParamPtr;

struct CfgPath5 { };
struct PathDatabaseExt { };

struct PathDatabase {
  std::shared_ptr<CfgPath5> cfg;
  PathVec paths;
  std::vector<PathGroupPtr> groups;
  std::vector<ToolParamPtr> toolParams;
  std::shared_ptr<PathDatabaseExt> ext;

  PathPtr FindPath(const uuid &id) const;
  PathGroupPtr FindGroup(const uuid &id) const;
  ToolParamPtr FindToolParam(const uuid &id) const;
  std::string NewPathName(const std::string &base) const;  /* base, numbered when taken */
  void RemovePath(const uuid &id);                /* also drops the group references to it */
};
typedef std::shared_ptr<PathDatabase> PathDatabasePtr;

/* Base name plus a number when the name is taken ("Path", "Path 1", ...). */
struct NameProvider {
  std::vector<std::string> taken;
  virtual ~NameProvider() {}
  virtual std::vector<std::string> Names() const { return taken; }
  std::string GetNewName(const std::string &base) const;
};
struct PathNameProvider : NameProvider {
  PathVec paths;
  std::vector<std::string> Names() const override;
};
struct ToolParamNameProvider : NameProvider {
  std::vector<ToolParamPtr> toolParams;
  std::vector<std::string> Names() const override;
};

}  // namespace c5x

/* Handles as the binding passes them: shared_ptr-held classes come as a pointer to the holder. */
template <class T> inline std::shared_ptr<T> &SP(void *p) { return *(std::shared_ptr<T> *)p; }
template <class T> inline void *NewSP(const std::shared_ptr<T> &v) { return v ? new std::shared_ptr<T>(v) : nullptr; }
