/*
 * Stand-in for the native engine: the small geometry types that the binding passes as opaque
 * pointers (matrices, location converter, curve point for direction updaters).
 */
#pragma once
#include "core.h"

namespace c5x {

/* Maps the locations of a path before a change to those after it, one entry per sub-curve:
   param in [fromStart, fromEnd] on sub-curve from goes linearly to [toStart, toEnd] on to. */
struct LocConverter {
  struct MatchInfo {
    int from = 0, to = 0;
    double fromStart = 0, fromEnd = 0, toStart = 0, toEnd = 0;
  };
  std::vector<MatchInfo> matches;
};

/* Point handed to a reference-direction updater. */
struct CurvePoint {
  Point3D pt, tg;
  PathLocation loc;
};

/* Vector helpers of the geometry and workbench areas; a zero vector stays zero in Unit. */
inline Point3D Cross(const Point3D &a, const Point3D &b) { return Point3D(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
inline Point3D Unit(const Point3D &v) { double n = v.Norm(); return n > 0 ? v * (1 / n) : v; }

}  // namespace c5x

/* 4x4 frame: columns are the x, y, z axes and the origin (m[row][col]). */
struct McXMatrix {
  double m[4][4] = {{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}};
};

/* Affine transform, same layout: p' = m * (p, 1). */
struct ObrerenTransform {
  double m[4][4] = {{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}};
};

namespace obreren {
/* Checksum accumulator: the bytes fed to it. */
struct Sha1 {
  std::string bytes;
};
}  // namespace obreren
