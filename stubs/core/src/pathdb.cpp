/*
 * Stand-in for the native engine: paths, the path database and its groups, ids, name providers
 * and the path vectors. Paths, groups and databases are held by shared_ptr, as the binding's
 * handles say.
 */
#include "core.h"
#include <algorithm>

using namespace c5x;

#define PATH(p) SP<Path>(p)
#define DB(p) SP<PathDatabase>(p)
#define GROUP(p) SP<PathGroup>(p)

static int IndexOfPath(const PathVec &v, const PathPtr &p) {
  for (size_t i = 0; i < v.size(); i++)
    if (v[i] == p || v[i]->id == p->id) return (int)i;
  return -1;
}

static std::string NewPathName(PathDatabase &db, const std::string &base, bool isCopy) {
  return db.NewPathName(isCopy ? base + " copy" : base);
}

static int AddPathToDb(void *jarg1, void *jarg2, const char *baseName) {
  SWIG_NULLCHECK(jarg2, -1);
  PathDatabase &db = *DB(jarg1);
  PathPtr p = PATH(jarg2);
  int i = IndexOfPath(db.paths, p);
  if (i >= 0) return i;
  if (baseName || p->name.empty()) p->name = NewPathName(db, baseName ? baseName : "Path", false);
  db.paths.push_back(p);
  return (int)db.paths.size() - 1;
}

static void *NewPathInDb(void *jarg1, const char *baseName) {
  PathDatabase &db = *DB(jarg1);
  auto p = std::make_shared<Path>();
  p->name = NewPathName(db, baseName, false);
  db.paths.push_back(p);
  return NewSP(p);
}

static void *CopyPathInDb(PathDatabase &db, const PathPtr &src) {
  if (!src) return nullptr;
  auto p = std::make_shared<Path>(Snapshot(*src));
  p->id = uuid::Generate();
  p->UpdateModifierStack();
  p->name = NewPathName(db, src->name, true);
  db.paths.push_back(p);
  return NewSP(p);
}

static int AddGroupToDb(void *jarg1, void *jarg2, const uuid *before) {
  SWIG_NULLCHECK(jarg2, -1);
  auto &db = DB(jarg1);
  PathGroupPtr g = GROUP(jarg2);
  for (size_t i = 0; i < db->groups.size(); i++)
    if (db->groups[i]->id == g->id) return (int)i;
  g->db = db;
  auto it = db->groups.end();
  if (before)
    for (auto k = db->groups.begin(); k != db->groups.end(); ++k)
      if ((*k)->id == *before) it = k;
  it = db->groups.insert(it, g);
  return (int)(it - db->groups.begin());
}

static void *NewGroupInDb(void *jarg1, const std::string &baseName) {
  auto &db = DB(jarg1);
  NameProvider np;
  for (auto &g : db->groups) np.taken.push_back(g->name);
  auto g = std::make_shared<PathGroup>();
  g->name = np.GetNewName(baseName);
  g->db = db;
  db->groups.push_back(g);
  return NewSP(g);
}

static std::string GroupGeomChecksum(const PathGroup &g, const PathDatabase &db) {
  std::string s;
  for (auto &r : g.paths) {
    PathPtr p = db.FindPath(r.id);
    s += p ? p->Final()->Checksum().ToString() : "-";
  }
  return s;
}

static bool GroupHasNonEmptyPath(const PathGroup &g, const PathDatabase &db) {
  for (auto &r : g.paths) {
    PathPtr p = db.FindPath(r.id);
    if (p && !p->Final()->IsEmpty()) return true;
  }
  return false;
}

/* ---- NameProvider ---- */

SWIGEXPORT char *CSharp_Peltalix_NameProvider_GetNewName__SWIG_0(void *jarg1, char *jarg2, unsigned int jarg3) {
  SWIG_NULLCHECK(jarg2, 0);
  std::string base(jarg2);
  return SWIG_csharp_string(((NameProvider *)jarg1)->GetNewName(jarg3 ? base + " copy" : base));
}

SWIGEXPORT char *CSharp_Peltalix_NameProvider_GetNewName__SWIG_1(void *jarg1, char *jarg2) {
  return CSharp_Peltalix_NameProvider_GetNewName__SWIG_0(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_delete_NameProvider(void *jarg1) {
  delete (NameProvider *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathNameProvider(void *jarg1) {
  auto *np = new PathNameProvider();
  if (jarg1) np->paths = *(PathVec *)jarg1;
  return np;
}

SWIGEXPORT void *CSharp_Peltalix_PathNameProvider_SWIGUpcast(void *jarg1) {
  return (NameProvider *)(PathNameProvider *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_PathNameProvider(void *jarg1) {
  delete (PathNameProvider *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_new_ToolParamNameProvider(void *jarg1) {
  auto *np = new ToolParamNameProvider();
  if (jarg1) np->toolParams = *(std::vector<ToolParamPtr> *)jarg1;
  return np;
}

SWIGEXPORT void *CSharp_Peltalix_ToolParamNameProvider_SWIGUpcast(void *jarg1) {
  return (NameProvider *)(ToolParamNameProvider *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_delete_ToolParamNameProvider(void *jarg1) {
  delete (ToolParamNameProvider *)jarg1;
}

/* ---- vectors ---- */

SWIGEXPORT void *CSharp_Peltalix_new_ObrerenVectorPathPtr() {
  return new PathVec();
}

SWIGEXPORT void CSharp_Peltalix_delete_ObrerenVectorPathPtr(void *jarg1) {
  delete (PathVec *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_ObrerenVectorPathPtr_Add(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((PathVec *)jarg1)->push_back(PATH(jarg2));
}

SWIGEXPORT void *CSharp_Peltalix_ObrerenVectorPathPtr_getitem(void *jarg1, int jarg2) {
  PathVec &v = *(PathVec *)jarg1;
  SWIG_INDEXCHECK(jarg2, v.size(), 0);
  return NewSP(v[jarg2]);
}

SWIGEXPORT int CSharp_Peltalix_ObrerenVectorPathPtr_size(void *jarg1) {
  return (int)((PathVec *)jarg1)->size();
}

SWIGEXPORT void *CSharp_Peltalix_new_ObrerenVectorPathRef() {
  return new std::vector<PathRef>();
}

SWIGEXPORT void CSharp_Peltalix_delete_ObrerenVectorPathRef(void *jarg1) {
  delete (std::vector<PathRef> *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_ObrerenVectorPathRef_Add(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((std::vector<PathRef> *)jarg1)->push_back(*(PathRef *)jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_ObrerenVectorPathRef_getitem(void *jarg1, int jarg2) {
  auto &v = *(std::vector<PathRef> *)jarg1;
  SWIG_INDEXCHECK(jarg2, v.size(), 0);
  return &v[jarg2];
}

SWIGEXPORT int CSharp_Peltalix_ObrerenVectorPathRef_size(void *jarg1) {
  return (int)((std::vector<PathRef> *)jarg1)->size();
}

/* ---- uuid ---- */

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_0() {
  return new uuid();
}

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_1(void *jarg1) {
  SWIG_NULLCHECK(jarg1, 0);
  return new uuid(*(uuid *)jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_new_uuid__SWIG_2(void *jarg1) {
  auto *u = new uuid();
  if (jarg1) std::memcpy(u->data, jarg1, 16);
  return u;
}

SWIGEXPORT void CSharp_Peltalix_delete_uuid(void *jarg1) {
  delete (uuid *)jarg1;
}

SWIGEXPORT char *CSharp_Peltalix_uuid_ToString(void *jarg1) {
  return SWIG_csharp_string(((uuid *)jarg1)->ToString());
}

SWIGEXPORT void CSharp_Peltalix_uuid_clear(void *jarg1) {
  *(uuid *)jarg1 = uuid();
}

SWIGEXPORT void CSharp_Peltalix_uuid_generate(void *jarg1) {
  *(uuid *)jarg1 = uuid::Generate();
}

/* ---- Path ---- */

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_0(void *jarg1) {
  auto p = std::make_shared<Path>();
  if (jarg1 && SP<PathGeom>(jarg1)) p->base = SP<PathGeom>(jarg1);
  return new std::shared_ptr<Path>(p);
}

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_1() {
  return new std::shared_ptr<Path>(std::make_shared<Path>());
}

SWIGEXPORT void *CSharp_Peltalix_new_Path__SWIG_2(void *jarg1, void *jarg2) {
  auto p = std::make_shared<Path>();
  if (jarg2) {
    *p = *PATH(jarg2);
    p->id = uuid::Generate();
    for (auto &m : p->modifiers) m = std::make_shared<PathModifier>(*m);
  }
  if (jarg1 && SP<PathGeom>(jarg1)) p->base = SP<PathGeom>(jarg1);
  p->UpdateModifierStack();
  return new std::shared_ptr<Path>(p);
}

SWIGEXPORT void CSharp_Peltalix_delete_Path(void *jarg1) {
  delete (std::shared_ptr<Path> *)jarg1;
}

SWIGEXPORT void *CSharp_Peltalix_Path_New__SWIG_0(void *jarg1) {
  return CSharp_Peltalix_new_Path__SWIG_0(jarg1);
}

SWIGEXPORT void *CSharp_Peltalix_Path_New__SWIG_1() {
  return CSharp_Peltalix_new_Path__SWIG_1();
}

SWIGEXPORT void *CSharp_Peltalix_Path_Clone(void *jarg1) {
  auto p = std::make_shared<Path>(Snapshot(*PATH(jarg1)));
  p->UpdateModifierStack();
  return NewSP(p);
}

SWIGEXPORT void *CSharp_Peltalix_Path_Copy(void *jarg1, void *jarg2) {
  return CSharp_Peltalix_new_Path__SWIG_2(jarg2, jarg1);
}

SWIGEXPORT void CSharp_Peltalix_Path_Init(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  Path &p = *PATH(jarg1);
  p.base = SP<PathGeom>(jarg2) ? SP<PathGeom>(jarg2) : std::make_shared<PathGeom>();
  p.modifiers.clear();
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetFinalPathGeom(void *jarg1) {
  return new std::shared_ptr<PathGeom>(PATH(jarg1)->Final());
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetBasePathGeom(void *jarg1) {
  return new std::shared_ptr<PathGeom>(PATH(jarg1)->base);
}

SWIGEXPORT void CSharp_Peltalix_Path_SetBasePathGeom(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  Path &p = *PATH(jarg1);
  p.base = SP<PathGeom>(jarg2);
  p.UpdateModifierStack();
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetGeneratedPath(void *jarg1) {
  return new std::shared_ptr<GeneratedPath>(PATH(jarg1)->generated);
}

SWIGEXPORT void CSharp_Peltalix_Path_SetGeneratedPath(void *jarg1, void *jarg2) {
  PATH(jarg1)->generated = jarg2 ? SP<GeneratedPath>(jarg2) : nullptr;
}

SWIGEXPORT int CSharp_Peltalix_Path_GetModifiersCount(void *jarg1) {
  return (int)PATH(jarg1)->modifiers.size();
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifier(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  SWIG_INDEXCHECK(jarg2, p.modifiers.size(), 0);
  return new std::shared_ptr<PathModifier>(p.modifiers[jarg2]);
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifierPathGeom(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  SWIG_INDEXCHECK(jarg2, p.modifiers.size(), 0);
  return new std::shared_ptr<PathGeom>(p.modifiers[jarg2]->result);
}

SWIGEXPORT void *CSharp_Peltalix_Path_GetModifierParentPathGeom(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  SWIG_INDEXCHECK(jarg2, p.modifiers.size(), 0);
  return new std::shared_ptr<PathGeom>(jarg2 == 0 ? p.base : p.modifiers[jarg2 - 1]->result);
}

SWIGEXPORT void CSharp_Peltalix_Path_InsertModifier(void *jarg1, int jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, );
  Path &p = *PATH(jarg1);
  SWIG_INDEXCHECK(jarg2, p.modifiers.size() + 1, );
  p.modifiers.insert(p.modifiers.begin() + jarg2, SP<PathModifier>(jarg3));
  p.UpdateModifierStack(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_Path_RemoveModifer(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  SWIG_INDEXCHECK(jarg2, p.modifiers.size(), );
  p.modifiers.erase(p.modifiers.begin() + jarg2);
  p.UpdateModifierStack(jarg2);
}

SWIGEXPORT int CSharp_Peltalix_Path_FindModifierByType(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  for (size_t i = 0; i < p.modifiers.size(); i++)
    if (p.modifiers[i]->type == jarg2) return (int)i;
  return -1;
}

/* Modifiers stay sorted by type: a new one goes after those of a lower or equal type. */
SWIGEXPORT int CSharp_Peltalix_Path_GetSuggestedModifierInsertionPoint(void *jarg1, int jarg2) {
  Path &p = *PATH(jarg1);
  int i = 0;
  while (i < (int)p.modifiers.size() && p.modifiers[i]->type <= jarg2) i++;
  return i;
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_0(void *jarg1, int jarg2, void *jarg3) {
  PATH(jarg1)->UpdateModifierStack(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_1(void *jarg1, int jarg2) {
  PATH(jarg1)->UpdateModifierStack(jarg2);
}

SWIGEXPORT void CSharp_Peltalix_Path_UpdateModifierStack__SWIG_2(void *jarg1) {
  PATH(jarg1)->UpdateModifierStack();
}

SWIGEXPORT void *CSharp_Peltalix_Path_ComputeChecksum(void *jarg1) {
  return new uuid(PATH(jarg1)->Checksum());
}

SWIGEXPORT void CSharp_Peltalix_Path_Check(void *jarg1, unsigned int jarg2) {
  PATH(jarg1)->checked = jarg2 != 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsChecked(void *jarg1) {
  return PATH(jarg1)->checked;
}

SWIGEXPORT unsigned int CSharp_Peltalix_Path_IsVisible(void *jarg1) {
  return PATH(jarg1)->bVisible;
}

#define FIELD(cls, acc, field, type)                                                    \
  SWIGEXPORT void CSharp_Peltalix_##cls##_##field##_set(void *jarg1, type jarg2) { acc(jarg1)->field = jarg2; } \
  SWIGEXPORT type CSharp_Peltalix_##cls##_##field##_get(void *jarg1) { return acc(jarg1)->field; }

FIELD(Path, PATH, bVisible, unsigned int)
FIELD(Path, PATH, isPointPath, unsigned int)
FIELD(Path, PATH, mask20, int)
FIELD(Path, PATH, colorTilt, int)
FIELD(Path, PATH, colorLink, int)
FIELD(Path, PATH, level, int)
FIELD(Path, PATH, iPersoSort, int)
FIELD(PathGroup, GROUP, op_idn, int)

SWIGEXPORT void CSharp_Peltalix_Path_name_set(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PATH(jarg1)->name = jarg2;
}

SWIGEXPORT char *CSharp_Peltalix_Path_name_get(void *jarg1) {
  return SWIG_csharp_string(PATH(jarg1)->name);
}

SWIGEXPORT void CSharp_Peltalix_Path_id_set(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  PATH(jarg1)->id = *(uuid *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_Path_id_get(void *jarg1) {
  return &PATH(jarg1)->id;
}

/* ---- PathGroup ---- */

SWIGEXPORT void *CSharp_Peltalix_PathGroup_New() {
  return NewSP(std::make_shared<PathGroup>());
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGroup(void *jarg1) {
  delete (std::shared_ptr<PathGroup> *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_Init(void *jarg1) {
  *GROUP(jarg1) = PathGroup();
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_Clone(void *jarg1) {
  return NewSP(std::make_shared<PathGroup>(*GROUP(jarg1)));
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsEmpty(void *jarg1) {
  return GROUP(jarg1)->paths.empty();
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_HasNonEmptyPath(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return GroupHasNonEmptyPath(*GROUP(jarg1), *DB(jarg2));
}

/* Checked when it references paths and every one found in its database is checked. */
static bool GroupIsChecked(const PathGroup &g) {
  auto db = g.db.lock();
  if (g.paths.empty() || !db) return false;
  for (auto &r : g.paths) {
    PathPtr p = db->FindPath(r.id);
    if (p && !p->checked) return false;
  }
  return true;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsChecked(void *jarg1) {
  return GroupIsChecked(*GROUP(jarg1));
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_IsTheDefault(void *jarg1) {
  return GROUP(jarg1)->isDefault;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_GetToolParamId(void *jarg1) {
  return new uuid(GROUP(jarg1)->toolParamId);
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_SetToolParamId(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  GROUP(jarg1)->toolParamId = *(uuid *)jarg2;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_HasPathsGeomChanged(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return GroupGeomChecksum(*GROUP(jarg1), *DB(jarg2)) != GROUP(jarg1)->pathsGeomChecksum;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_SetPathsGeomChecksum(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  GROUP(jarg1)->pathsGeomChecksum = GroupGeomChecksum(*GROUP(jarg1), *DB(jarg2));
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_GetSyncParamsMap(void *jarg1) {
  return new std::map<std::string, std::string>(GROUP(jarg1)->syncParams);
}

/* The group keeps the parameters of the tool it is synchronised with. */
SWIGEXPORT void CSharp_Peltalix_PathGroup_SetSyncParamsMap(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &tp = SP<ToolParam>(jarg2);
  GROUP(jarg1)->syncParams = tp ? tp->params : std::map<std::string, std::string>();
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_id_set(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  GROUP(jarg1)->id = *(uuid *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_id_get(void *jarg1) {
  return &GROUP(jarg1)->id;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_name_set(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  GROUP(jarg1)->name = jarg2;
}

SWIGEXPORT char *CSharp_Peltalix_PathGroup_name_get(void *jarg1) {
  return SWIG_csharp_string(GROUP(jarg1)->name);
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_paths_set(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  GROUP(jarg1)->paths = *(std::vector<PathRef> *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_paths_get(void *jarg1) {
  return &GROUP(jarg1)->paths;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_0() {
  return new PathRef();
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_1(void *jarg1, unsigned int jarg2) {
  SWIG_NULLCHECK(jarg1, 0);
  auto *r = new PathRef();
  r->id = *(uuid *)jarg1;
  r->inverted = jarg2 != 0;
  return r;
}

SWIGEXPORT void *CSharp_Peltalix_new_PathGroup_PathRef__SWIG_2(void *jarg1) {
  return CSharp_Peltalix_new_PathGroup_PathRef__SWIG_1(jarg1, 0);
}

SWIGEXPORT void CSharp_Peltalix_delete_PathGroup_PathRef(void *jarg1) {
  delete (PathRef *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_PathRef_id_set(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  ((PathRef *)jarg1)->id = *(uuid *)jarg2;
}

SWIGEXPORT void *CSharp_Peltalix_PathGroup_PathRef_id_get(void *jarg1) {
  return &((PathRef *)jarg1)->id;
}

SWIGEXPORT void CSharp_Peltalix_PathGroup_PathRef_inverted_set(void *jarg1, unsigned int jarg2) {
  ((PathRef *)jarg1)->inverted = jarg2 != 0;
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathGroup_PathRef_inverted_get(void *jarg1) {
  return ((PathRef *)jarg1)->inverted;
}

/* ---- PathDatabase ---- */

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase__SWIG_0(void *jarg1) {
  auto db = std::make_shared<PathDatabase>();
  if (jarg1) db->cfg = SP<CfgPath5>(jarg1);
  return NewSP(db);
}

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  void *h = CSharp_Peltalix_new_PathDatabase__SWIG_0(jarg1);
  DB(h)->paths = *(PathVec *)jarg2;
  return h;
}

SWIGEXPORT void CSharp_Peltalix_delete_PathDatabase(void *jarg1) {
  delete (std::shared_ptr<PathDatabase> *)jarg1;
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_Init__SWIG_0(void *jarg1, void *jarg2, void *jarg3, void *jarg4, void *jarg5) {
  SWIG_NULLCHECK(jarg2, );
  SWIG_NULLCHECK(jarg3, );
  SWIG_NULLCHECK(jarg4, );
  auto &db = DB(jarg1);
  db->paths = *(PathVec *)jarg2;
  db->groups = *(std::vector<PathGroupPtr> *)jarg3;
  db->toolParams = *(std::vector<ToolParamPtr> *)jarg4;
  for (auto &g : db->groups) g->db = db;
  if (jarg5) db->ext = SP<PathDatabaseExt>(jarg5);
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_Init__SWIG_1(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  CSharp_Peltalix_PathDatabase_Init__SWIG_0(jarg1, jarg2, jarg3, jarg4, 0);
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddPath__SWIG_0(void *jarg1, void *jarg2) {
  return AddPathToDb(jarg1, jarg2, 0);
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddPath__SWIG_1(void *jarg1, void *jarg2, char *jarg3) {
  SWIG_NULLCHECK(jarg3, -1);
  return AddPathToDb(jarg1, jarg2, jarg3);
}

/* The new path takes the old one's place (and its name when no base name is given). */
SWIGEXPORT int CSharp_Peltalix_PathDatabase_ReplacePath(void *jarg1, void *jarg2, void *jarg3, void *jarg4) {
  SWIG_NULLCHECK(jarg2, -1);
  SWIG_NULLCHECK(jarg3, -1);
  PathDatabase &db = *DB(jarg1);
  int i = IndexOfPath(db.paths, PATH(jarg2));
  if (i < 0) return -1;
  PathPtr np = PATH(jarg3);
  PathPtr old = db.paths[i];
  db.paths.erase(db.paths.begin() + i);
  np->name = jarg4 ? NewPathName(db, *(std::string *)jarg4, false) : old->name;
  db.paths.insert(db.paths.begin() + i, np);
  for (auto &g : db.groups)
    for (auto &r : g->paths)
      if (r.id == old->id) r.id = np->id;
  return i;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbPaths(void *jarg1) {
  return (int)DB(jarg1)->paths.size();
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPath__SWIG_0(void *jarg1, int jarg2) {
  PathDatabase &db = *DB(jarg1);
  return jarg2 >= 0 && jarg2 < (int)db.paths.size() ? NewSP(db.paths[jarg2]) : nullptr;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPath__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return NewSP(DB(jarg1)->FindPath(*(uuid *)jarg2));
}

SWIGEXPORT unsigned int CSharp_Peltalix_PathDatabase_IsEmpty(void *jarg1) {
  return DB(jarg1)->paths.empty();
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemovePath__SWIG_0(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  DB(jarg1)->RemovePath(*(uuid *)jarg2);
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemovePath__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  DB(jarg1)->RemovePath(PATH(jarg2)->id);
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewPath__SWIG_0(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return NewPathInDb(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewPath__SWIG_1(void *jarg1) {
  return NewPathInDb(jarg1, "Path");
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CopyPath__SWIG_0(void *jarg1, int jarg2) {
  PathDatabase &db = *DB(jarg1);
  return jarg2 >= 0 && jarg2 < (int)db.paths.size() ? CopyPathInDb(db, db.paths[jarg2]) : nullptr;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CopyPath__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  PathDatabase &db = *DB(jarg1);
  return CopyPathInDb(db, db.FindPath(*(uuid *)jarg2));
}

SWIGEXPORT char *CSharp_Peltalix_PathDatabase_GetPathCopyName(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return SWIG_csharp_string(NewPathName(*DB(jarg1), jarg2, true));
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbGroups(void *jarg1) {
  return (int)DB(jarg1)->groups.size();
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetGroup__SWIG_0(void *jarg1, int jarg2) {
  PathDatabase &db = *DB(jarg1);
  return jarg2 >= 0 && jarg2 < (int)db.groups.size() ? NewSP(db.groups[jarg2]) : nullptr;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetGroup__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return NewSP(DB(jarg1)->FindGroup(*(uuid *)jarg2));
}

static void GroupsWhere(void *jarg1, void *out, const std::function<bool(const PathGroup &)> &keep) {
  SWIG_NULLCHECK(out, );
  auto &v = *(std::vector<PathGroupPtr> *)out;
  v.clear();
  for (auto &g : DB(jarg1)->groups)
    if (keep(*g)) v.push_back(g);
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithToolParam(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  uuid id = *(uuid *)jarg2;
  GroupsWhere(jarg1, jarg3, [&](const PathGroup &g) { return g.toolParamId == id; });
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithPath(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg2, );
  uuid id = *(uuid *)jarg2;
  GroupsWhere(jarg1, jarg3, [&](const PathGroup &g) {
    for (auto &r : g.paths)
      if (r.id == id) return true;
    return false;
  });
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_GetGroupsWithOpIdn(void *jarg1, int jarg2, void *jarg3) {
  GroupsWhere(jarg1, jarg3, [&](const PathGroup &g) { return g.op_idn == jarg2; });
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddGroup__SWIG_0(void *jarg1, void *jarg2, void *jarg3) {
  SWIG_NULLCHECK(jarg3, -1);
  return AddGroupToDb(jarg1, jarg2, (uuid *)jarg3);
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddGroup__SWIG_1(void *jarg1, void *jarg2) {
  return AddGroupToDb(jarg1, jarg2, 0);
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_RemoveGroup(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &v = DB(jarg1)->groups;
  uuid id = *(uuid *)jarg2;
  v.erase(std::remove_if(v.begin(), v.end(), [&](const PathGroupPtr &g) { return g->id == id; }), v.end());
}

/* Groups with a known id take the given state; new ones are added. */
SWIGEXPORT void CSharp_Peltalix_PathDatabase_UpdateGroups(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, );
  auto &db = DB(jarg1);
  for (auto &g : *(std::vector<PathGroupPtr> *)jarg2) {
    PathGroupPtr mine = db->FindGroup(g->id);
    if (mine) {
      if (mine != g) *mine = *g;
    } else {
      db->groups.push_back(g);
    }
    (mine ? mine : g)->db = db;
  }
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewGroup__SWIG_0(void *jarg1, char *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return NewGroupInDb(jarg1, jarg2);
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewGroup__SWIG_1(void *jarg1) {
  return NewGroupInDb(jarg1, "Group");
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetOrCreateDefaultGroup(void *jarg1) {
  for (auto &g : DB(jarg1)->groups)
    if (g->isDefault) return NewSP(g);
  void *h = NewGroupInDb(jarg1, "Default");
  GROUP(h)->isDefault = true;
  return h;
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetFilteredGroups(void *jarg1, unsigned int jarg2, unsigned int jarg3, unsigned int jarg4, unsigned int jarg5, unsigned int jarg6, void *jarg7) {
  SWIG_NULLCHECK(jarg7, 0);
  PathDatabase &db = *DB(jarg1);
  GroupsWhere(jarg1, jarg7, [&](const PathGroup &g) {
    if (jarg2 && !GroupIsChecked(g)) return false;
    if (jarg3 && g.paths.empty()) return false;
    if (jarg4 && !GroupHasNonEmptyPath(g, db)) return false;
    if (jarg5 && g.op_idn != 0) return false;
    if (jarg6 && g.op_idn == 0) return false;
    return true;
  });
  return (int)((std::vector<PathGroupPtr> *)jarg7)->size();
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_GetNbToolParams(void *jarg1) {
  return (int)DB(jarg1)->toolParams.size();
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParam__SWIG_0(void *jarg1, int jarg2) {
  PathDatabase &db = *DB(jarg1);
  return new std::shared_ptr<ToolParam>(jarg2 >= 0 && jarg2 < (int)db.toolParams.size() ? db.toolParams[jarg2] : nullptr);
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParam__SWIG_1(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, 0);
  return new std::shared_ptr<ToolParam>(DB(jarg1)->FindToolParam(*(uuid *)jarg2));
}

static ToolParamPtr NewToolParamInDb(PathDatabase &db) {
  auto tp = std::make_shared<ToolParam>();
  ToolParamNameProvider np;
  np.toolParams = db.toolParams;
  tp->name = np.GetNewName("Tool");
  db.toolParams.push_back(tp);
  return tp;
}

/* The default tool parameter is the first one. */
SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetDefaultToolParam(void *jarg1) {
  PathDatabase &db = *DB(jarg1);
  return new std::shared_ptr<ToolParam>(db.toolParams.empty() ? nullptr : db.toolParams.front());
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_CreateDefaultToolParam(void *jarg1) {
  PathDatabase &db = *DB(jarg1);
  if (!db.toolParams.empty()) return new std::shared_ptr<ToolParam>(db.toolParams.front());
  return new std::shared_ptr<ToolParam>(NewToolParamInDb(db));
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_NewToolParam(void *jarg1) {
  return new std::shared_ptr<ToolParam>(NewToolParamInDb(*DB(jarg1)));
}

SWIGEXPORT int CSharp_Peltalix_PathDatabase_AddToolParam(void *jarg1, void *jarg2) {
  SWIG_NULLCHECK(jarg2, -1);
  auto &tp = SP<ToolParam>(jarg2);
  SWIG_NULLCHECK(tp, -1);
  PathDatabase &db = *DB(jarg1);
  for (size_t i = 0; i < db.toolParams.size(); i++)
    if (db.toolParams[i]->id == tp->id) return (int)i;
  db.toolParams.push_back(tp);
  return (int)db.toolParams.size() - 1;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPathList(void *jarg1) {
  return &DB(jarg1)->paths;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetPathGroupList(void *jarg1) {
  return &DB(jarg1)->groups;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetToolParamList(void *jarg1) {
  return &DB(jarg1)->toolParams;
}

SWIGEXPORT void *CSharp_Peltalix_PathDatabase_GetExt(void *jarg1) {
  return new std::shared_ptr<PathDatabaseExt>(DB(jarg1)->ext);
}

SWIGEXPORT void CSharp_Peltalix_PathDatabase_SetExt(void *jarg1, void *jarg2) {
  DB(jarg1)->ext = jarg2 ? SP<PathDatabaseExt>(jarg2) : nullptr;
}

/* Reports, as an InvalidOperation, a group reference to a path that the database lacks. */
SWIGEXPORT void CSharp_Peltalix_PathDatabase_DbgCheckIntegrity(void *jarg1) {
  PathDatabase &db = *DB(jarg1);
  for (auto &g : db.groups)
    for (auto &r : g->paths)
      if (!db.FindPath(r.id)) {
        SWIG_CSharpSetPendingException(SWIG_CSharpInvalidOperationException, ("group " + g->name + " references a missing path").c_str());
        return;
      }
}

SWIGEXPORT void *CSharp_Peltalix_new_PathDatabase_Ext() {
  return new PathDatabaseExt();
}

SWIGEXPORT void CSharp_Peltalix_delete_PathDatabase_Ext(void *jarg1) {
  delete (PathDatabaseExt *)jarg1;
}
