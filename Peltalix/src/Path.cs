/*
 * Wraps a native tool path so the interface can bind to it and edit it: geometry is read and
 * replaced through shared handles, modifiers are inserted, removed and located by index or type,
 * the modifier stack is recomputed, locations and points are queried, checksums are computed and
 * the checked and visible flags are toggled. Each member forwards to a CorePINVOKE entry point
 * with the stored handle and then rethrows any exception the native side left pending. The two
 * bindable properties change native state first, then raise PropertyChanged, then ask the static
 * BoundViewModel to redraw, so every Path shares that one view model.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Peltalix {

  public class Path : INotifyPropertyChanged, IDisposable {
    /// <summary>
    /// Handle to the native path; the HandleRef keeps this wrapper reachable during each native
    /// call so the finalizer cannot free the path mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when Dispose must delete the native path; it is cleared before the delete so the
    /// delete runs at most once.
    /// </summary>
    private bool swigCMemOwnBase;

    /// <summary>
    /// Shared by all paths and called through dynamic binding, so it must hold an object with a
    /// parameterless RefreshGlView before IsCheckedProp or IsVisibleProp is set, or the setter
    /// fails at runtime after the native change has already been made.
    /// </summary>
    public static object BoundViewModel { get; set; }
  /// <summary>
  /// Read-only view of the native name field for binding; every read fetches a fresh string from
  /// the native side.
  /// </summary>
  public string Name
  {
    get {
      return name;
    }
  }

  /// <summary>
  /// Two paths are equal when their id values give the same string, so separate wrappers, or
  /// separate native paths that share an id, compare equal; anything that is not a Path, including
  /// null, is unequal.
  /// </summary>
  public override bool Equals(object obj) {
    var path = obj as Path;
    if (path == null)
    {
      return false;
    }
    return path.id.ToString() == this.id.ToString();
  }
  /// <summary>
  /// Hashes the same id string that Equals compares, so equal paths land in the same bucket.
  /// </summary>
  public override int GetHashCode() {
    return this.id.ToString().GetHashCode();
  }
  /// <summary>
  /// Plain managed flag held only on this wrapper; nothing shown sends it to the native path, and a
  /// new wrapper around the same native path starts with it false.
  /// </summary>
  public bool CheckedForGroupAssignment { get; set; }
    public bool IsCheckedProp {
      get {
        return IsChecked();
      }
      // The native check state changes before notification, so a listener that reads IsCheckedProp
      // in its handler already sees the new value; the redraw request comes last.
      set {
        Check(value);
        OnPropertyChanged("IsCheckedProp");
        ((dynamic)BoundViewModel).RefreshGlView();
      }
    }

    /// <summary>
    /// The getter asks the native IsVisible method, while the setter writes the native bVisible
    /// field, then notifies and redraws in the same order as IsCheckedProp.
    /// </summary>
    public bool IsVisibleProp {
      get {
        return IsVisible();
      }
      set {
        bVisible = value;
        OnPropertyChanged("IsVisibleProp");
        ((dynamic)BoundViewModel).RefreshGlView();
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string propertyName) {
      // Copying the delegate first means a subscriber removed on another thread between the null
      // test and the call cannot cause a null dereference.
      var handler = PropertyChanged;
      if (handler != null)
        handler(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native path; the public constructors and
    /// factories always pass true.
    /// </summary>
    internal Path(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwnBase = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Path obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reuses Dispose, so an undisposed owning wrapper still frees its native path
    /// when collected.
    /// </summary>
    ~Path() {
      Dispose();
    }

    /// <summary>
    /// Safe to call repeatedly: the lock serialises callers, the zeroed handle turns later calls
    /// into no-ops, and SuppressFinalize keeps the finalizer from running again after an explicit
    /// call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnBase) {
            swigCMemOwnBase = false;
            CorePINVOKE.delete_Path(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The pending-error check runs after the native object is built and wrapped, so a rethrown
    /// error leaves a wrapper that still owns that object.
    /// </summary>
    public Path(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom) : this(CorePINVOKE.new_Path__SWIG_0(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom)), true) {
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This constructor performs no pending-error check after the native call.
    /// </summary>
    public Path() : this(CorePINVOKE.new_Path__SWIG_1(), true) {
    }

    /// <summary>
    /// A null copyRef reaches the native side as a null pointer through getCPtr.
    /// </summary>
    public Path(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom, Path copyRef) : this(CorePINVOKE.new_Path__SWIG_2(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom), Path.getCPtr(copyRef)), true) {
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the constructors, the New factories return null when the native side returns a null
    /// pointer.
    /// </summary>
    public static Path New(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom) {
      IntPtr cPtr = CorePINVOKE.Path_New__SWIG_0(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom));
      Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload skips the pending-error check the geometry overload performs.
    /// </summary>
    public static Path New() {
      IntPtr cPtr = CorePINVOKE.Path_New__SWIG_1();
      return (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    }

    /// <summary>
    /// Clone returns a new owning wrapper, or null when no object comes back; Copy follows the same
    /// rule but also hands a geometry to the native call.
    /// </summary>
    public Path Clone() {
      IntPtr cPtr = CorePINVOKE.Path_Clone(swigCPtr);
      Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Path Copy(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom) {
      IntPtr cPtr = CorePINVOKE.Path_Copy(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom));
      Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Init(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom) {
      CorePINVOKE.Path_Init(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void Transform(SWIGTYPE_p_ObrerenTransform mat) {
      CorePINVOKE.Path_Transform(swigCPtr, SWIGTYPE_p_ObrerenTransform.getCPtr(mat));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These geometry getters never return null: the returned pointer is wrapped with ownership
    /// even when it is zero, unlike Clone and Copy.
    /// </summary>
    public SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t GetFinalPathGeom() {
      SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(CorePINVOKE.Path_GetFinalPathGeom(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t GetBasePathGeom() {
      SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(CorePINVOKE.Path_GetBasePathGeom(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetBasePathGeom(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t geom) {
      CorePINVOKE.Path_SetBasePathGeom(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(geom));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t GetGeneratedPath() {
      SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t(CorePINVOKE.Path_GetGeneratedPath(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetGeneratedPath(SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t generatedPath) {
      CorePINVOKE.Path_SetGeneratedPath(swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__GeneratedPath_t.getCPtr(generatedPath));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Modifier indexes here and in the following methods are plain ints passed through unchanged;
    /// no range check happens on the managed side, so out-of-range indexes are handled only by the
    /// native code.
    /// </summary>
    public int GetModifiersCount() {
      int ret = CorePINVOKE.Path_GetModifiersCount(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t GetModifier(int iMod) {
      SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t(CorePINVOKE.Path_GetModifier(swigCPtr, iMod), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t GetModifierPathGeom(int iMod) {
      SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(CorePINVOKE.Path_GetModifierPathGeom(swigCPtr, iMod), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t GetModifierParentPathGeom(int iMod) {
      SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t ret = new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(CorePINVOKE.Path_GetModifierParentPathGeom(swigCPtr, iMod), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void InsertModifier(int iMod, SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t modifier) {
      CorePINVOKE.Path_InsertModifier(swigCPtr, iMod, SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t.getCPtr(modifier));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveModifer(int iMod) {
      CorePINVOKE.Path_RemoveModifer(swigCPtr, iMod);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// ModifierType is sent as its integer value, so its members must keep the numbers the native
    /// side expects; the returned index comes straight back from native code, including its value
    /// when nothing matches.
    /// </summary>
    public int FindModifierByType(ModifierType type) {
      int ret = CorePINVOKE.Path_FindModifierByType(swigCPtr, (int)type);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int GetSuggestedModifierInsertionPoint(ModifierType type) {
      int ret = CorePINVOKE.Path_GetSuggestedModifierInsertionPoint(swigCPtr, (int)type);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Three overloads map to three separate native entry points; the shorter forms leave conv, and
    /// then baseModifier, to the native overloads.
    /// </summary>
    public void UpdateModifierStack(int baseModifier, LocConverter conv) {
      CorePINVOKE.Path_UpdateModifierStack__SWIG_0(swigCPtr, baseModifier, LocConverter.getCPtr(conv));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void UpdateModifierStack(int baseModifier) {
      CorePINVOKE.Path_UpdateModifierStack__SWIG_1(swigCPtr, baseModifier);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void UpdateModifierStack() {
      CorePINVOKE.Path_UpdateModifierStack__SWIG_2(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wrapped without ownership, so the point list stays owned by the native side and this wrapper
    /// never frees it.
    /// </summary>
    public SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t GetTessellation() {
      SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t ret = new SWIGTYPE_p_ObrerenVectorT_c5x__PathPoint_t(CorePINVOKE.Path_GetTessellation(swigCPtr), false);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Length() {
      double ret = CorePINVOKE.Path_Length(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsAxis(PathLocation loc) {
      bool ret = CorePINVOKE.Path_IsAxis(swigCPtr, PathLocation.getCPtr(loc));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// foundLoc is handed over by handle rather than copied on the managed side, so the native call
    /// can update it in place; the two-argument overload leaves forward to the native overload.
    /// </summary>
    public bool NextCtrVector(PathLocation loc, PathLocation foundLoc, bool forward) {
      bool ret = CorePINVOKE.Path_NextCtrVector__SWIG_0(swigCPtr, PathLocation.getCPtr(loc), PathLocation.getCPtr(foundLoc), forward);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NextCtrVector(PathLocation loc, PathLocation foundLoc) {
      bool ret = CorePINVOKE.Path_NextCtrVector__SWIG_1(swigCPtr, PathLocation.getCPtr(loc), PathLocation.getCPtr(foundLoc));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Start and End return a new owning PathLocation on every call.
    /// </summary>
    public PathLocation Start() {
      PathLocation ret = new PathLocation(CorePINVOKE.Path_Start(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public PathLocation End() {
      PathLocation ret = new PathLocation(CorePINVOKE.Path_End(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public PathRange GetRange() {
      // Wrapped without ownership like the tessellation, so disposing the returned range never
      // frees native memory.
      PathRange ret = new PathRange(CorePINVOKE.Path_GetRange(swigCPtr), false);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsVisible() {
      bool ret = CorePINVOKE.Path_IsVisible(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = CorePINVOKE.Path_IsEmpty(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsClosed() {
      bool ret = CorePINVOKE.Path_IsClosed(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsPointPath() {
      bool ret = CorePINVOKE.Path_IsPointPath(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear() {
      CorePINVOKE.Path_Clear(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Reverse() {
      bool ret = CorePINVOKE.Path_Reverse(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SetClosedPathStartPoint(PathLocation loc) {
      bool ret = CorePINVOKE.Path_SetClosedPathStartPoint(swigCPtr, PathLocation.getCPtr(loc));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// tessPt is handed over by handle, so the native call can fill the caller's PathPoint in
    /// place; the bool is the native result.
    /// </summary>
    public bool GetPointInfo(PathLocation loc, PathPoint tessPt) {
      bool ret = CorePINVOKE.Path_GetPointInfo(swigCPtr, PathLocation.getCPtr(loc), PathPoint.getCPtr(tessPt));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEndPoint(PathLocation loc) {
      bool ret = CorePINVOKE.Path_IsEndPoint(swigCPtr, PathLocation.getCPtr(loc));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsValidLocation(PathLocation loc) {
      bool ret = CorePINVOKE.Path_IsValidLocation(swigCPtr, PathLocation.getCPtr(loc));
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both checksums come back as new owning uuid wrappers; Equals compares id values, not these
    /// checksums.
    /// </summary>
    public uuid ComputeChecksum() {
      uuid ret = new uuid(CorePINVOKE.Path_ComputeChecksum(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uuid ComputeGeomChecksum() {
      uuid ret = new uuid(CorePINVOKE.Path_ComputeGeomChecksum(swigCPtr), true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Check(bool bCheck) {
      CorePINVOKE.Path_Check(swigCPtr, bCheck);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsChecked() {
      bool ret = CorePINVOKE.Path_IsChecked(swigCPtr);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each field property below reads or writes the native member on every access; nothing is
    /// cached in the wrapper.
    /// </summary>
    public int mask20 {
      set {
        CorePINVOKE.Path_mask20_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = CorePINVOKE.Path_mask20_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Also written by the IsVisibleProp setter; writing it directly raises no PropertyChanged and
    /// requests no redraw.
    /// </summary>
    public bool bVisible {
      set {
        CorePINVOKE.Path_bVisible_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = CorePINVOKE.Path_bVisible_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool isPointPath {
      set {
        CorePINVOKE.Path_isPointPath_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = CorePINVOKE.Path_isPointPath_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Backs the read-only Name property; writing it here raises no PropertyChanged, so bound views
    /// are not told about the change.
    /// </summary>
    public string name {
      set {
        CorePINVOKE.Path_name_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = CorePINVOKE.Path_name_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter wraps the native member without ownership, so the returned uuid refers to this
    /// path's own storage and is never freed by its wrapper; Equals reads it on both paths.
    /// </summary>
    public uuid id {
      set {
        CorePINVOKE.Path_id_set(swigCPtr, uuid.getCPtr(value));
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = CorePINVOKE.Path_id_get(swigCPtr);
        uuid ret = (cPtr == IntPtr.Zero) ? null : new uuid(cPtr, false);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int colorTilt {
      set {
        CorePINVOKE.Path_colorTilt_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = CorePINVOKE.Path_colorTilt_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int colorLink {
      set {
        CorePINVOKE.Path_colorLink_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = CorePINVOKE.Path_colorLink_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int level {
      set {
        CorePINVOKE.Path_level_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = CorePINVOKE.Path_level_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int iPersoSort {
      set {
        CorePINVOKE.Path_iPersoSort_set(swigCPtr, value);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = CorePINVOKE.Path_iPersoSort_get(swigCPtr);
        if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
