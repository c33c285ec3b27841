/*
 * Stand-in for the native engine: the workbench area (selection, operators, modification
 * tracking, undo stack, workbench, parameter comparison). Operators make the plain change their
 * name says on the polyline geometry; what needs a real kernel (offsets, projection, feature
 * recognition, collision, drawing) keeps the paths as they are.
 */
#pragma once
#include "core.h"

struct Ccollision;   /* part data that the host hands over; only kept here */
struct enstrims;

namespace boost {
/* A parameter value, kept as text like ParamAccess::params. */
struct any {
  bool empty = true;
  std::string text;
};
}  // namespace boost

namespace c5x { struct UndoObject; }

namespace obreren {
typedef std::shared_ptr<c5x::UndoObject> UndoObjectPtr;
typedef std::shared_ptr<c5x::ToolAssembly> ToolAssemblyPtr;
typedef std::shared_ptr<c5x::ToolAssembly> ToolAssemblyItemPtr;   /* the stand-in's assembly is its tool */
struct UndoStack {
  std::vector<UndoObjectPtr> undo, redo;
};
}  // namespace obreren

namespace c5x {

struct PathProjectionTool {
  std::shared_ptr<Ccollision> part;
};

/* Paths with their selected ranges; a single-point range is a selected location. */
struct PathSelection {
  struct Item {
    PathPtr path;
    std::vector<PathRange> ranges;
  };
  std::vector<Item> items;
  PathPtr locPath;                 /* the distinguished location and its path */
  PathLocation loc;

  Item *Find(const PathPtr &p);
  void AddRange(const PathPtr &p, const PathRange &r);
  bool Contains(const PathPtr &p, const PathLocation &l, PathRange *found = nullptr) const;
  std::vector<PathLocation> PointsOf(const Item &it) const;   /* the selected locations on it */
};

bool InRange(const PathRange &r, const PathLocation &l);

struct PathModification {
  enum Type { Created, Removed, Edited };
  uuid id;
  int type = Edited;
};

struct Workbench;

/* An undoable change: each path's state before and after, with the groups and selections. */
struct UndoObject {
  struct Entry {
    PathPtr path;
    int type;
    Path before, after;
    int index;   /* where it goes back: its place after the change if created; if removed, the
                    number of paths saved before it that the database keeps */
  };
  std::string name;
  std::weak_ptr<Workbench> wb;
  std::vector<Entry> entries;
  std::vector<std::pair<PathGroupPtr, std::pair<PathGroup, PathGroup>>> groups;
  std::shared_ptr<PathSelection> selBefore, selAfter;
  void Apply(bool undo);
};

struct ModificationTracker {
  std::vector<std::pair<PathPtr, Path>> saved;      /* paths and their state before the change */
  std::vector<PathModification> mods;
  std::vector<PathPtr> modPaths;                     /* the path of each modification */
  std::vector<std::pair<PathGroupPtr, PathGroup>> groups;
  std::shared_ptr<PathSelection> selection;

  void Save(const PathPtr &p);
  void Add(const PathPtr &p, int type);
  bool GroupsChanged() const;
};

struct Operator {
  std::string name;
  PathSelection in, out;
  explicit Operator(const char *n) : name(n) {}
  virtual ~Operator() {}
  virtual void Run(ModificationTracker *t) = 0;
};

struct Workbench {
  std::shared_ptr<CfgPath5> conf5;
  PathDatabasePtr db = std::make_shared<PathDatabase>();
  PathPtr current;
  PathLocation loc;
  ToolParamPtr toolParam;
  PathSelection sel;
  obreren::UndoStack stack;
  double toolMatrix[4][4] = {{1, 0, 0, 0}, {0, 1, 0, 0}, {0, 0, 1, 0}, {0, 0, 0, 1}};
  bool toolVisible = false;
  std::shared_ptr<enstrims> part;
  std::shared_ptr<Ccollision> colli;
  std::shared_ptr<PathProjectionTool> proj = std::make_shared<PathProjectionTool>();
  std::weak_ptr<Workbench> self;

  void Dispatch(const std::vector<PathModification> &mods);
};

}  // namespace c5x
