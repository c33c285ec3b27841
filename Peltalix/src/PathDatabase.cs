/*
 * Wraps a native path database that holds paths, path groups and tool parameters, and exposes
 * adding, looking up, copying and removing each of them. Every call goes through CorePINVOKE on
 * the stored handle and then rethrows any exception the native side queued. Looked-up paths,
 * groups and tool parameters come back as new wrappers created with ownership true. The whole-list
 * getters wrap their results with ownership false. Group queries fill a vector the caller supplies
 * rather than returning one. A nested Ext type wraps the native extension object that Init, GetExt
 * and SetExt pass around.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathDatabase : IDisposable {
  /// <summary>
  /// Native database address. HandleRef keeps this wrapper reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native database. Constructing through a cfg constructor sets
  /// it; wrapping through the internal constructor uses whatever flag the caller gives.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal, so only code in this assembly can wrap an existing native pointer.
  /// </summary>
  internal PathDatabase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass an absent database into native calls.
  /// </summary>
  internal static HandleRef getCPtr(PathDatabase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback. It does nothing once Dispose has run, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~PathDatabase() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle afterwards make a second call a
  /// no-op. For example, user Dispose deletes and zeroes; a later call finds a zero handle and
  /// skips everything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          CorePINVOKE.delete_PathDatabase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native database from the shared config and owns it. If native construction queued an
  /// exception, it is rethrown after the wrapper exists.
  /// </summary>
  public PathDatabase(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t cfg) : this(CorePINVOKE.new_PathDatabase__SWIG_0(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t.getCPtr(cfg)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the single-argument constructor, but also hands the native side an initial path
  /// vector.
  /// </summary>
  public PathDatabase(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t cfg, ObrerenVectorPathPtr paths) : this(CorePINVOKE.new_PathDatabase__SWIG_1(SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t.getCPtr(cfg), ObrerenVectorPathPtr.getCPtr(paths)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the three vectors and the extension object by handle to native Init. A null argument
  /// reaches native code as a zero handle.
  /// </summary>
  public void Init(ObrerenVectorPathPtr paths, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t toolParams, SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t ext) {
    CorePINVOKE.PathDatabase_Init__SWIG_0(swigCPtr, ObrerenVectorPathPtr.getCPtr(paths), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t.getCPtr(toolParams), SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t.getCPtr(ext));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument Init, but without an extension object.
  /// </summary>
  public void Init(ObrerenVectorPathPtr paths, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t toolParams) {
    CorePINVOKE.PathDatabase_Init__SWIG_1(swigCPtr, ObrerenVectorPathPtr.getCPtr(paths), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t.getCPtr(toolParams));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int result is whatever the native add returns; its meaning is not defined on the managed
  /// side.
  /// </summary>
  public int AddPath(Path path) {
    int ret = CorePINVOKE.PathDatabase_AddPath__SWIG_0(swigCPtr, Path.getCPtr(path));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshalled to native code alongside the path handle.
  /// </summary>
  public int AddPath(Path path, string baseName) {
    int ret = CorePINVOKE.PathDatabase_AddPath__SWIG_1(swigCPtr, Path.getCPtr(path), baseName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike AddPath, the name here is an opaque native string wrapper, so a managed string cannot
  /// be passed directly.
  /// </summary>
  public int ReplacePath(Path oldPath, Path newPath, SWIGTYPE_p_std__string baseName) {
    int ret = CorePINVOKE.PathDatabase_ReplacePath(swigCPtr, Path.getCPtr(oldPath), Path.getCPtr(newPath), SWIGTYPE_p_std__string.getCPtr(baseName));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetNbPaths() {
    int ret = CorePINVOKE.PathDatabase_GetNbPaths(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers must check for null. Any other pointer is
  /// wrapped in a new Path that owns it (true), so each call yields a separate managed wrapper.
  /// </summary>
  public Path GetPath(int index) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_GetPath__SWIG_0(swigCPtr, index);
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by identifier. The null and ownership handling is the same as in the index overload.
  /// </summary>
  public Path GetPath(uuid id) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_GetPath__SWIG_1(swigCPtr, uuid.getCPtr(id));
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = CorePINVOKE.PathDatabase_IsEmpty(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by identifier. RemovePath(Path) below removes by wrapper handle instead.
  /// </summary>
  public void RemovePath(uuid id) {
    CorePINVOKE.PathDatabase_RemovePath__SWIG_0(swigCPtr, uuid.getCPtr(id));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePath(Path path) {
    CorePINVOKE.PathDatabase_RemovePath__SWIG_1(swigCPtr, Path.getCPtr(path));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a path on the native side from the base name and wraps the result. Null means the
  /// native side returned no object.
  /// </summary>
  public Path NewPath(string baseName) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_NewPath__SWIG_0(swigCPtr, baseName);
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Path NewPath() {
    IntPtr cPtr = CorePINVOKE.PathDatabase_NewPath__SWIG_1(swigCPtr);
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy by index. The returned wrapper owns the copy's native pointer, and a zero pointer becomes
  /// null.
  /// </summary>
  public Path CopyPath(int iPath) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_CopyPath__SWIG_0(swigCPtr, iPath);
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Path CopyPath(uuid id) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_CopyPath__SWIG_1(swigCPtr, uuid.getCPtr(id));
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the name string that native code computes from the copied path's name.
  /// </summary>
  public string GetPathCopyName(string copiedPathName) {
    string ret = CorePINVOKE.PathDatabase_GetPathCopyName(swigCPtr, copiedPathName);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetNbGroups() {
    int ret = CorePINVOKE.PathDatabase_GetNbGroups(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Group wrappers follow the same rule as paths: a zero pointer gives null, otherwise a new
  /// owning PathGroup.
  /// </summary>
  public PathGroup GetGroup(int index) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_GetGroup__SWIG_0(swigCPtr, index);
    PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PathGroup GetGroup(uuid id) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_GetGroup__SWIG_1(swigCPtr, uuid.getCPtr(id));
    PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results are written into the caller-supplied groups vector, not returned. The caller must
  /// create it beforehand.
  /// </summary>
  public void GetGroupsWithToolParam(uuid toolParamId, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups) {
    CorePINVOKE.PathDatabase_GetGroupsWithToolParam(swigCPtr, uuid.getCPtr(toolParamId), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the supplied vector with the groups native code matches to pathId.
  /// </summary>
  public void GetGroupsWithPath(uuid pathId, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups) {
    CorePINVOKE.PathDatabase_GetGroupsWithPath(swigCPtr, uuid.getCPtr(pathId), SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same output-vector pattern, keyed by an integer operation identifier.
  /// </summary>
  public void GetGroupsWithOpIdn(int opIdn, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups) {
    CorePINVOKE.PathDatabase_GetGroupsWithOpIdn(swigCPtr, opIdn, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IDinsert is passed as a handle to native code; its effect on where the group goes is decided
  /// there.
  /// </summary>
  public int AddGroup(PathGroup group, uuid IDinsert) {
    int ret = CorePINVOKE.PathDatabase_AddGroup__SWIG_0(swigCPtr, PathGroup.getCPtr(group), uuid.getCPtr(IDinsert));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddGroup(PathGroup group) {
    int ret = CorePINVOKE.PathDatabase_AddGroup__SWIG_1(swigCPtr, PathGroup.getCPtr(group));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveGroup(uuid id) {
    CorePINVOKE.PathDatabase_RemoveGroup(swigCPtr, uuid.getCPtr(id));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the whole supplied group vector to native code in one call.
  /// </summary>
  public void UpdateGroups(SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t groups) {
    CorePINVOKE.PathDatabase_UpdateGroups(swigCPtr, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(groups));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathGroup NewGroup(string baseName) {
    IntPtr cPtr = CorePINVOKE.PathDatabase_NewGroup__SWIG_0(swigCPtr, baseName);
    PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PathGroup NewGroup() {
    IntPtr cPtr = CorePINVOKE.PathDatabase_NewGroup__SWIG_1(swigCPtr);
    PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null only if native code hands back a zero pointer; otherwise the wrapper owns it.
  /// </summary>
  public PathGroup GetOrCreateDefaultGroup() {
    IntPtr cPtr = CorePINVOKE.PathDatabase_GetOrCreateDefaultGroup(swigCPtr);
    PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetNbToolParams() {
    int ret = CorePINVOKE.PathDatabase_GetNbToolParams(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the path and group getters, there is no zero-pointer check here, so the result is
  /// always a non-null wrapper, even around a zero pointer.
  /// </summary>
  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t GetToolParam(int index) {
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.PathDatabase_GetToolParam__SWIG_0(swigCPtr, index), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t GetToolParam(uuid id) {
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.PathDatabase_GetToolParam__SWIG_1(swigCPtr, uuid.getCPtr(id)), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-null wrapping with ownership true as GetToolParam.
  /// </summary>
  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t GetDefaultToolParam() {
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.PathDatabase_GetDefaultToolParam(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the tool parameter's handle; the int result comes from native code.
  /// </summary>
  public int AddToolParam(SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t toolParam) {
    int ret = CorePINVOKE.PathDatabase_AddToolParam(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t.getCPtr(toolParam));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new owning wrapper, as in NewToolParam below.
  /// </summary>
  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t CreateDefaultToolParam() {
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.PathDatabase_CreateDefaultToolParam(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t NewToolParam() {
    SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t(CorePINVOKE.PathDatabase_NewToolParam(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list is wrapped with ownership false, unlike the per-item getters, which pass true.
  /// </summary>
  public ObrerenVectorPathPtr GetPathList() {
    ObrerenVectorPathPtr ret = new ObrerenVectorPathPtr(CorePINVOKE.PathDatabase_GetPathList(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Group list, wrapped with ownership false like GetPathList.
  /// </summary>
  public SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t GetPathGroupList() {
    SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t ret = new SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t(CorePINVOKE.PathDatabase_GetPathGroupList(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tool parameter list, also wrapped with ownership false.
  /// </summary>
  public SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t GetToolParamList() {
    SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t ret = new SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__ToolParam_t_t(CorePINVOKE.PathDatabase_GetToolParamList(swigCPtr), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The five flags are passed unchanged as native filter switches, and matches go into grpsOut.
  /// The int result comes from native code.
  /// </summary>
  public int GetFilteredGroups(bool bChecked, bool bNotEmpty, bool bNotEmptyPaths, bool bOpNull, bool bOpNotNull, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t grpsOut) {
    int ret = CorePINVOKE.PathDatabase_GetFilteredGroups(swigCPtr, bChecked, bNotEmpty, bNotEmptyPaths, bOpNull, bOpNotNull, SWIGTYPE_p_ObrerenVectorT_std__shared_ptrT_c5x__PathGroup_t_t.getCPtr(grpsOut));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native extension object with ownership true.
  /// </summary>
  public SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t GetExt() {
    SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t(CorePINVOKE.PathDatabase_GetExt(swigCPtr), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the extension's handle to native code; a null argument arrives as a zero handle.
  /// </summary>
  public void SetExt(SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t ext) {
    CorePINVOKE.PathDatabase_SetExt(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__PathDatabase__Ext_t.getCPtr(ext));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pending native exceptions raised by the check surface here as managed exceptions.
  /// </summary>
  public void DbgCheckIntegrity() {
    CorePINVOKE.PathDatabase_DbgCheckIntegrity(swigCPtr);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native extension object with the same ownership and Dispose pattern as the enclosing
  /// class.
  /// </summary>
  public class Ext : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Public here, unlike the outer class's internal pointer constructor, so any caller can wrap a
    /// pointer and choose ownership.
    /// </summary>
    public Ext(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle.
    /// </summary>
    public static HandleRef getCPtr(PathDatabase.Ext obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was skipped.
    /// </summary>
    ~Ext() {
      Dispose();
    }

    /// <summary>
    /// The lock plus handle zeroing make the native delete happen once at most. Later calls only
    /// suppress finalization again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            CorePINVOKE.delete_PathDatabase_Ext(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a fresh native extension object and owns it, so Dispose deletes it.
    /// </summary>
    public Ext() : this(CorePINVOKE.new_PathDatabase_Ext(), true) {
    }

  }

}

}
