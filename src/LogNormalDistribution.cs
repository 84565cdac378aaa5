/*
 * Wraps a native log-normal distribution defined by shift, max, mu and sigma. It exposes validity,
 * the distribution type, setters for all four values and getters for shift, mu and sigma. The four
 * constructor arguments go to the native constructor in that order with no managed checks. The
 * class keeps its own handle and ownership flag beside the base Distribution's handle from
 * LogNormalDistribution_SWIGSmartPtrUpcast, and each call rethrows any pending native exception.
 */
namespace Pellenex.MassMotion
{
    public class LogNormalDistribution : Distribution
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This flag controls only whether delete_LogNormalDistribution runs; the base class has
        /// its own flag.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base always owns the upcast pointer, regardless of cMemoryOwn.
        /// </summary>
        internal LogNormalDistribution(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.LogNormalDistribution_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(LogNormalDistribution obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Derived cleanup happens before base.Dispose, both under one lock. Once the handle is
        /// zeroed, a second call does nothing for this part.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwnDerived)
                    {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_LogNormalDistribution(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Parameters are passed by position, so swapping mu and sigma here would still compile and
        /// would silently build a different distribution.
        /// </summary>
        public LogNormalDistribution(double shift, double max, double mu, double sigma) : this(massmotionPINVOKE.new_LogNormalDistribution(shift, max, mu, sigma), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Validity is judged natively. Since the setters accept any double, a caller can set the
        /// values and then check IsValid before using the distribution.
        /// </summary>
        public override bool IsValid()
        {
            bool ret = massmotionPINVOKE.LogNormalDistribution_IsValid(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override DistributionType GetDistributionType()
        {
            DistributionType ret = (DistributionType)massmotionPINVOKE.LogNormalDistribution_GetDistributionType(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each setter changes the native object in place through this wrapper's handle.
        /// </summary>
        public void SetShift(double dShift)
        {
            massmotionPINVOKE.LogNormalDistribution_SetShift(swigCPtr, dShift);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetShift()
        {
            double ret = massmotionPINVOKE.LogNormalDistribution_GetShift(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like the other setters, this forwards the value without any range check on the managed
        /// side.
        /// </summary>
        public void SetMax(double dMax)
        {
            massmotionPINVOKE.LogNormalDistribution_SetMax(swigCPtr, dMax);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetMu(double dMu)
        {
            massmotionPINVOKE.LogNormalDistribution_SetMu(swigCPtr, dMu);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetMu()
        {
            double ret = massmotionPINVOKE.LogNormalDistribution_GetMu(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSigma(double dSigma)
        {
            massmotionPINVOKE.LogNormalDistribution_SetSigma(swigCPtr, dSigma);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetSigma()
        {
            double ret = massmotionPINVOKE.LogNormalDistribution_GetSigma(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
