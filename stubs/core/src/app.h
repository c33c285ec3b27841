/*
 * Stand-in for the native engine: the generated path that a path may keep (Path::generated).
 */
#pragma once
#include "core.h"

namespace c5x {

/* Keeps the geometry it generated; the stand-in rebuilds nothing from surfaces. */
struct GeneratedPath {
  std::shared_ptr<PathGeom> geom = std::make_shared<PathGeom>();
};

}  // namespace c5x
