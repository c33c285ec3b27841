/*
 * Wraps a native iterator built from a path range and a path; callers step it with Next to get
 * successive path points. The constructor creates and owns the native iterator and rethrows any
 * pending native exception. Next and the m_ properties expose the iterator's current point, its
 * geometry, and its start, current and end locations. All of them return non-owning wrappers, so
 * the objects they return never free native memory.
 */
namespace Peltalix
{
    using System;
    using System.Runtime.InteropServices;

    public class AxisIterator : IDisposable
    {
        /// <summary>
        /// Dispose sets this to zero, so later calls pass a null handle and a repeated disposal
        /// does nothing.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public AxisIterator(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(AxisIterator obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~AxisIterator()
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
                        // The native iterator is deleted only when this wrapper owns it, as the
                        // range-and-path constructor makes it.
                        CorePINVOKE.delete_AxisIterator(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The range and path are passed as native pointers, and a null argument becomes a null
        /// pointer.
        /// </summary>
        public AxisIterator(PathRange range, Path path) : this(CorePINVOKE.new_AxisIterator(PathRange.getCPtr(range), Path.getCPtr(path)), true)
        {
            if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
        }

        public PathPoint Next()
        {
            IntPtr cPtr = CorePINVOKE.AxisIterator_Next(this.swigCPtr);
            // Returns null when the native call yields a zero pointer, so a stepping loop can stop
            // on null. Otherwise it returns a new non-owning PathPoint on each call. No
            // pending-exception check is made here.
            return (cPtr == IntPtr.Zero) ? null : new PathPoint(cPtr, false);
        }

        public PathPoint m_currentPathPt
        {
            set
            {
                CorePINVOKE.AxisIterator_m_currentPathPt_set(this.swigCPtr, PathPoint.getCPtr(value));
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.AxisIterator_m_currentPathPt_get(this.swigCPtr);
                // Each read makes a fresh wrapper, so two non-null reads are never the same object
                // even when they wrap one native point.
                return (cPtr == IntPtr.Zero) ? null : new PathPoint(cPtr, false);
            }
        }

        public SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t m_geom
        {
            set
            {
                CorePINVOKE.AxisIterator_m_geom_set(this.swigCPtr, SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(value));
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.AxisIterator_m_geom_get(this.swigCPtr);
                return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(cPtr, false);
            }
        }
        public PathLocation m_start
        {
            set
            {
                CorePINVOKE.AxisIterator_m_start_set(this.swigCPtr, PathLocation.getCPtr(value));
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.AxisIterator_m_start_get(this.swigCPtr);
                return (cPtr == IntPtr.Zero) ? null : new PathLocation(cPtr, false);
            }
        }


        public PathLocation m_current
        {
            set
            {
                // The setter passes the value's native pointer and does not check for pending
                // native exceptions, as with the other m_ setters.
                CorePINVOKE.AxisIterator_m_current_set(this.swigCPtr, PathLocation.getCPtr(value));
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.AxisIterator_m_current_get(this.swigCPtr);
                return (cPtr == IntPtr.Zero) ? null : new PathLocation(cPtr, false);
            }
        }

        public PathLocation m_end
        {
            set
            {
                CorePINVOKE.AxisIterator_m_end_set(this.swigCPtr, PathLocation.getCPtr(value));
            }

            get
            {
                IntPtr cPtr = CorePINVOKE.AxisIterator_m_end_get(this.swigCPtr);
                return (cPtr == IntPtr.Zero) ? null : new PathLocation(cPtr, false);
            }
        }
    }
}
