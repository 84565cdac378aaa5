/*
 * Wraps a native 3D line segment, built empty or from two Vec3d endpoints, and forwards endpoint
 * access, length, midpoint, bounding box and transforms to massmotionPINVOKE through its handle.
 * Each returned object is wrapped with ownership, so the caller's wrapper frees it on Dispose or
 * finalization. Arguments are passed as raw handles taken from their wrappers. Each native call is
 * followed by a check that rethrows any exception left pending. Ownership and disposal use a flag
 * and a locked Dispose that zeroes the handle.
 */
namespace Pellenex.MassMotion
{
    public class LineSeg3d : System.IDisposable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set from the constructor argument. Dispose calls delete_LineSeg3d only while this is
        /// true.
        /// </summary>
        protected bool swigCMemOwn;

        internal LineSeg3d(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(LineSeg3d obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Returns the handle and gives up ownership, so the native segment survives this wrapper's
        /// disposal. It throws when the wrapper does not own the segment and returns a zero handle
        /// for null.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(LineSeg3d obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        ~LineSeg3d()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock and the zero check let both Dispose and the finalizer run without deleting the
        /// native segment twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        massmotionPINVOKE.delete_LineSeg3d(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public LineSeg3d() : this(massmotionPINVOKE.new_LineSeg3d__SWIG_0(), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Vec3d.getCPtr turns a null endpoint into a zero handle, which is passed to the native
        /// constructor unchanged.
        /// </summary>
        public LineSeg3d(Vec3d startPoint, Vec3d endPoint) : this(massmotionPINVOKE.new_LineSeg3d__SWIG_1(Vec3d.getCPtr(startPoint), Vec3d.getCPtr(endPoint)), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vec3d GetStartPoint()
        {
            // The point is wrapped with ownership, so disposing the returned Vec3d frees that
            // native point.
            Vec3d ret = new Vec3d(massmotionPINVOKE.LineSeg3d_GetStartPoint(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetStartPoint(Vec3d startPoint)
        {
            // Only the endpoint's handle is passed. The caller keeps its Vec3d wrapper and that
            // wrapper's ownership flag.
            massmotionPINVOKE.LineSeg3d_SetStartPoint(swigCPtr, Vec3d.getCPtr(startPoint));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vec3d GetEndPoint()
        {
            Vec3d ret = new Vec3d(massmotionPINVOKE.LineSeg3d_GetEndPoint(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEndPoint(Vec3d endPoint)
        {
            massmotionPINVOKE.LineSeg3d_SetEndPoint(swigCPtr, Vec3d.getCPtr(endPoint));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vec3d GetMidpoint()
        {
            Vec3d ret = new Vec3d(massmotionPINVOKE.LineSeg3d_GetMidpoint(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double GetLength()
        {
            double ret = massmotionPINVOKE.LineSeg3d_GetLength(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Both length values come straight from the native segment; no arithmetic happens on the
        /// managed side.
        /// </summary>
        public double GetSquaredLength()
        {
            double ret = massmotionPINVOKE.LineSeg3d_GetSquaredLength(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The box comes back as a new BoundingBox3d that owns its native object.
        /// </summary>
        public BoundingBox3d GetBoundingBox()
        {
            BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.LineSeg3d_GetBoundingBox(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each transform returns a new LineSeg3d that owns its native result. The receiver's
        /// handle is only read for the call.
        /// </summary>
        public LineSeg3d TranslatedBy(Vec3d displacement)
        {
            LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.LineSeg3d_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public LineSeg3d ScaledAbout(Vec3d point, double scale)
        {
            LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.LineSeg3d_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The angle is passed unchanged in radians and the axis as a raw Axis3d handle. A null
        /// axis becomes a zero handle.
        /// </summary>
        public LineSeg3d RotatedAbout(Axis3d axis, double angleInRadians)
        {
            LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.LineSeg3d_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The scale and the axis go to the native call unchanged, with no range check on the
        /// managed side.
        /// </summary>
        public LineSeg3d ScaledAlong(Axis3d axis, double scale)
        {
            LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.LineSeg3d_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
