/*
 * Wraps a native path group (identifier, name, path references, tool parameter identifier and sync
 * parameters) behind .NET properties and methods, and resolves its references into shared Path
 * objects. Each accessor passes the native handle to a CorePINVOKE entry point and then rethrows
 * any exception the native side left pending. PathList reads the native reference vector and maps
 * each id to a Path, trying the static UuidToPath cache first and PathDb on a miss, so both
 * statics must be assigned before PathList is read. The nested PathRef wraps one reference, which
 * is a path id plus an inverted flag.
 */
namespace Peltalix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class PathGroup : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Native handle of the group. Dispose sets it to zero, and after that every call passes a
        /// null pointer to the native side.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native group. New and Clone pass true.
        /// </summary>
        private bool swigCMemOwnBase;

        /// <summary>
        /// Shared by every group. PathList fetches a path from here only when its id is missing
        /// from UuidToPath.
        /// </summary>
        public static PathDatabase PathDb { private get; set; }
        /// <summary>
        /// Cache keyed by the id's string form, so every group returns the same Path instance for
        /// one id. RegisterPath fills it.
        /// </summary>
        public static Dictionary<string, Path> UuidToPath { private get; set; }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this is called only for an id not yet
        /// cached, which PathList checks first.
        /// </summary>
        private static Path RegisterPath(Path path)
        {
            UuidToPath.Add(path.id.ToString(), path);
            return path;
        }

        public string Name
        {
            get { return this.name; }
        }

        public List<Path> PathList
        {
            get
            {
                // Builds a new list on every read. For a group that references A and B where only
                // A is cached, A comes from the cache, while B is fetched from PathDb, added to
                // the cache and returned; a later read finds both cached. Only each reference's id
                // is used.
                return this.paths.Select(
                    p => UuidToPath.ContainsKey(p.id.ToString()) ? UuidToPath[p.id.ToString()] : RegisterPath(PathDb.GetPath(p.id)))
                    .ToList();
            }
        }

        public override string ToString()
        {
            // A null native name gives the text "Name unknown" instead of null.
            return this.name ?? "Name unknown";
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. If the last handler is removed on another
            // thread between the null check and the call, the call still does not invoke null.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native group. Wrappers over pointers
        /// owned elsewhere pass false.
        /// </summary>
        internal PathGroup(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwnBase = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(PathGroup obj)
        {
            // A null wrapper maps to a zero handle, which reaches the native side as a null
            // pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PathGroup()
        {
            // The finalizer takes the same path as an explicit Dispose, so an owning wrapper frees
            // its native group even when Dispose is never called.
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // Because the handle is set to zero afterwards, a repeated Dispose call does
                // nothing.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwnBase)
                    {
                        // Ownership is cleared before the delete, so the native group is deleted
                        // at most once.
                        this.swigCMemOwnBase = false;
                        CorePINVOKE.delete_PathGroup(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public static PathGroup New()
        {
            IntPtr cPtr = CorePINVOKE.PathGroup_New();
            // A zero pointer from the native factory gives null rather than a wrapper. A non-null
            // result owns its native group.
            return (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
        }

        public void Init()
        {
            CorePINVOKE.PathGroup_Init(this.swigCPtr);
            // The native layer records C++ exceptions instead of letting them cross the boundary,
            // and this check rethrows them as .NET exceptions on the calling thread. Every
            // accessor below follows the same pattern.
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public uuid id
        {
            set
            {
                CorePINVOKE.PathGroup_id_set(this.swigCPtr, uuid.getCPtr(value));
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.PathGroup_id_get(this.swigCPtr);
                // The returned uuid does not own its native object, so disposing it never frees
                // anything.
                uuid ret = (cPtr == IntPtr.Zero) ? null : new uuid(cPtr, false);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public string name
        {
            set
            {
                CorePINVOKE.PathGroup_name_set(this.swigCPtr, value);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            get
            {
                string ret = CorePINVOKE.PathGroup_name_get(this.swigCPtr);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public ObrerenVectorPathRef paths
        {
            set
            {
                CorePINVOKE.PathGroup_paths_set(this.swigCPtr, ObrerenVectorPathRef.getCPtr(value));
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.PathGroup_paths_get(this.swigCPtr);
                // Non-owning, like the id getter. Each read creates a new wrapper instance.
                ObrerenVectorPathRef ret = (cPtr == IntPtr.Zero) ? null : new ObrerenVectorPathRef(cPtr, false);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public int op_idn
        {
            set
            {
                CorePINVOKE.PathGroup_op_idn_set(this.swigCPtr, value);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            get
            {
                int ret = CorePINVOKE.PathGroup_op_idn_get(this.swigCPtr);
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        public PathGroup Clone()
        {
            IntPtr cPtr = CorePINVOKE.PathGroup_Clone(this.swigCPtr);
            // The clone is a separate native group owned by the returned wrapper. It is null if
            // the native call returns a zero pointer.
            PathGroup ret = (cPtr == IntPtr.Zero) ? null : new PathGroup(cPtr, true);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty()
        {
            bool ret = CorePINVOKE.PathGroup_IsEmpty(this.swigCPtr);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasNonEmptyPath(PathDatabase pathDB)
        {
            // The group itself holds only references, so the path database is passed in and the
            // check runs natively.
            bool ret = CorePINVOKE.PathGroup_HasNonEmptyPath(this.swigCPtr, PathDatabase.getCPtr(pathDB));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsChecked()
        {
            bool ret = CorePINVOKE.PathGroup_IsChecked(this.swigCPtr);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsTheDefault()
        {
            bool ret = CorePINVOKE.PathGroup_IsTheDefault(this.swigCPtr);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uuid GetToolParamId()
        {
            // Unlike the id getter, the returned uuid owns its native object and frees it when
            // disposed or finalized.
            uuid ret = new uuid(CorePINVOKE.PathGroup_GetToolParamId(this.swigCPtr), true);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetToolParamId(uuid id)
        {
            CorePINVOKE.PathGroup_SetToolParamId(this.swigCPtr, uuid.getCPtr(id));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasPathsGeomChanged(PathDatabase pathDB)
        {
            bool ret = CorePINVOKE.PathGroup_HasPathsGeomChanged(this.swigCPtr, PathDatabase.getCPtr(pathDB));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPathsGeomChecksum(PathDatabase pathDB)
        {
            CorePINVOKE.PathGroup_SetPathsGeomChecksum(this.swigCPtr, PathDatabase.getCPtr(pathDB));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIGTYPE_p_std__mapT_std__string_std__string_t GetSyncParamsMap()
        {
            // The wrapper owns the native map, so the map is released when the wrapper is disposed
            // or finalized.
            SWIGTYPE_p_std__mapT_std__string_std__string_t ret = new SWIGTYPE_p_std__mapT_std__string_std__string_t(CorePINVOKE.PathGroup_GetSyncParamsMap(this.swigCPtr), true);
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSyncParamsMap(SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t tp)
        {
            CorePINVOKE.PathGroup_SetSyncParamsMap(this.swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t.getCPtr(tp));
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps one native path reference. Unlike the outer class, its pointer constructor is
        /// public and its ownership flag is protected.
        /// </summary>
        public class PathRef : IDisposable
        {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;

            public PathRef(IntPtr cPtr, bool cMemoryOwn)
            {
                this.swigCMemOwn = cMemoryOwn;
                this.swigCPtr = new HandleRef(this, cPtr);
            }

            public static HandleRef getCPtr(PathRef obj)
            {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~PathRef()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
                lock (this)
                {
                    if (this.swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (this.swigCMemOwn)
                        {
                            this.swigCMemOwn = false;
                            CorePINVOKE.delete_PathGroup_PathRef(this.swigCPtr);
                        }
                        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Creates an owning wrapper over a new default native reference.
            /// </summary>
            public PathRef() : this(CorePINVOKE.new_PathGroup_PathRef__SWIG_0(), true)
            {
            }

            public PathRef(uuid id, bool inverted) : this(CorePINVOKE.new_PathGroup_PathRef__SWIG_1(uuid.getCPtr(id), inverted), true)
            {
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Leaves inverted at whatever the native constructor sets. Use the two-argument form
            /// to choose its value.
            /// </summary>
            public PathRef(uuid id) : this(CorePINVOKE.new_PathGroup_PathRef__SWIG_2(uuid.getCPtr(id)), true)
            {
                if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
            }

            public uuid id
            {
                set
                {
                    CorePINVOKE.PathGroup_PathRef_id_set(this.swigCPtr, uuid.getCPtr(value));
                }

                get
                {
                    IntPtr cPtr = CorePINVOKE.PathGroup_PathRef_id_get(this.swigCPtr);
                    // Non-owning, like PathGroup.id. A zero native pointer gives null.
                    return (cPtr == IntPtr.Zero) ? null : new uuid(cPtr, false);
                }
            }

            public bool inverted
            {
                set
                {
                    CorePINVOKE.PathGroup_PathRef_inverted_set(this.swigCPtr, value);
                }

                get
                {
                    return CorePINVOKE.PathGroup_PathRef_inverted_get(this.swigCPtr);
                }
            }
        }
    }
}
