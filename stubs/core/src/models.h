/*
 * Stand-in for the native engine: the plug-in's tool models (fixture, junction surface, trim
 * editor, create edges, debug window). They keep their settings and edit states; what needs the
 * kernel (geometry, drawing, the host's keyboard) is not done.
 */
#pragma once
#include "core.h"

namespace c5x {

struct ModelBase;

/* The tool a model hands the host (GetUserTool); it lives as long as its model. */
struct ModelUserTool {
  ModelBase *model = nullptr;
};

struct ModelBase {
  ModelUserTool tool;
  ModelBase() { tool.model = this; }
  virtual ~ModelBase() {}
};

/* Undo/redo of an edit state: each action keeps the state it replaces. */
template <class S> struct EditStack {
  S cur = S();
  std::vector<S> undos, redos;
  void Do(const S &s) { undos.push_back(cur); cur = s; redos.clear(); }
  void Undo() { if (undos.empty()) return; redos.push_back(cur); cur = undos.back(); undos.pop_back(); }
  void Redo() { if (redos.empty()) return; undos.push_back(cur); cur = redos.back(); redos.pop_back(); }
  void Clear() { undos.clear(); redos.clear(); }
};

/* Text archive of FixtureCfg::Do: empty, it is written; filled, it is read. */
struct CParams {
  std::map<std::string, double> values;
};

#define FIXTURE_CFG_FIELDS(X) \
  X(isMetric) X(inputLinesLevel) X(stackedHoldersEnabled) X(stackedHoldersStartLevel) X(nestingEnabled) \
  X(nestingLevel) X(assemblyEnabled) X(assemblyLevel) X(slotBelowOn) X(plateThick) X(slotFitOffset) \
  X(slotHeight) X(freeSpaceEnabled) X(freeSpaceWidth) X(freeSpaceHeight) X(freeSpaceAngle) \
  X(freeSpaceRadius) X(sideChamferEnabled) X(sideChamferDistToBorder) X(sideChamferDistToFloor) \
  X(tolerance) X(dbgMode) X(showHiddenOutline)

struct FixtureCfg {
  bool isMetric = true;
  int inputLinesLevel = 0;
  bool stackedHoldersEnabled = false;
  int stackedHoldersStartLevel = 0;
  bool nestingEnabled = false;
  int nestingLevel = 0;
  bool assemblyEnabled = false;
  int assemblyLevel = 0;
  bool slotBelowOn = false;
  double plateThick = 10, slotFitOffset = 0.1, slotHeight = 5;
  bool freeSpaceEnabled = false;
  double freeSpaceWidth = 0, freeSpaceHeight = 0, freeSpaceAngle = 0, freeSpaceRadius = 0;
  bool sideChamferEnabled = false;
  double sideChamferDistToBorder = 0, sideChamferDistToFloor = 0;
  double tolerance = 0.01;
  bool dbgMode = false;
  int showHiddenOutline = 0;
};

struct Fixture : ModelBase {
  static FixtureCfg cfg;           /* shared by all fixtures */
  bool layoutDefined = false;
  bool holdersBuilt = false;
  FixtureCfg holdersCfg;           /* configuration the holders were built with */
  int geometries = 0;              /* geometries created from the holders */
};

struct JuncSurf : ModelBase {
  int extMode = 0, edgeMode = 0, showInteriorEdges = 0, dynamicEdgeUpdate = 0, preview = 0, tangMode = 0,
      brkCurvCorn = 0, modeType = 0;
  EditStack<bool> corners;         /* whether the corners are made */
};

struct TrimEditor : ModelBase {
  enum { SelectionMode, EditionMode };
  bool drawBaseSurf = true, displayPoints = true, adaptedTessMode = false, doTrimCorners = false,
       debugMsgHits = false, debugNumbers = false, useKeyboardCommands = true, showOnly = false;
  int cmdType = 0, mode = SelectionMode;
  EditStack<bool> corners;         /* edits not applied yet */
  bool appliedCorners = false;
};

struct EdgeSettings {
  int allEdges = 0, splLinArc = 0;
  double tChord = 0.01, tolConf = 0.05;
};

struct CreateEdges : ModelBase {
  EdgeSettings settings;
  EditStack<std::vector<EdgeSettings>> edges;   /* the settings of each edge set created */
};

struct DebugWindowModel : ModelBase {
};

}  // namespace c5x
