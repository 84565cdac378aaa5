/*
 * Wraps a native level-of-service object behind a managed handle and exposes its density, the
 * standard used and the resulting level as read-only queries. The wrapper records whether it owns
 * the native object. Dispose or the finalizer deletes the object only when it is owned, and
 * swigRelease hands ownership over to other wrapper code. Each query passes the handle to
 * massmotionPINVOKE and then rethrows any exception left pending during the native call.
 */
namespace Pellenex.MassMotion
{
    public class LevelOfService : System.IDisposable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. It is cleared before deletion or
        /// release, so the object is deleted at most once.
        /// </summary>
        protected bool swigCMemOwn;

        internal LevelOfService(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(LevelOfService obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out. The flag is cleared before Dispose, so Dispose zeroes this
        /// wrapper's handle without deleting the native object, while the returned handle still
        /// points at it. A null argument yields a zero handle, and a wrapper that does not own its
        /// object throws.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(LevelOfService obj)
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

        ~LevelOfService()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock and the zero check make repeat calls do nothing, including a later finalizer
        /// run, because the handle is zeroed on the first pass.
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
                        massmotionPINVOKE.delete_LevelOfService(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public LevelOfService() : this(massmotionPINVOKE.new_LevelOfService(), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public float GetDensity()
        {
            float ret = massmotionPINVOKE.LevelOfService_GetDensity(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public LevelOfServiceStandard GetStandard()
        {
            LevelOfServiceStandard ret = (LevelOfServiceStandard)massmotionPINVOKE.LevelOfService_GetStandard(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public LevelOfServiceValue GetLevel()
        {
            LevelOfServiceValue ret = (LevelOfServiceValue)massmotionPINVOKE.LevelOfService_GetLevel(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
