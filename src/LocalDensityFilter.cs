/*
 * Wraps a native agent filter that selects agents by local density within a lower and an upper
 * bound. It is built with the parameterless constructor, with both bounds, or as a copy. Each
 * bound can be tested, read, set alone or set together with the other, or all can be cleared.
 * Every call forwards to massmotionPINVOKE through this wrapper's own handle and rethrows any
 * pending native exception, while the base AgentFilter holds a second handle from
 * LocalDensityFilter_SWIGSmartPtrUpcast. Clones come back as owning wrappers of the concrete
 * filter type.
 */
namespace Pellenex.MassMotion
{
    public class LocalDensityFilter : AgentFilter
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This ownership flag covers this wrapper's handle only; the base class tracks its own.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is always given ownership of the upcast pointer, while the derived flag follows
        /// cMemoryOwn.
        /// </summary>
        internal LocalDensityFilter(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.LocalDensityFilter_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(LocalDensityFilter obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Clears the derived handle under the lock, deleting it only if owned, then runs the base
        /// Dispose in the same locked block. A second call finds a zero handle.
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
                        massmotionPINVOKE.delete_LocalDensityFilter(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public LocalDensityFilter() : this(massmotionPINVOKE.new_LocalDensityFilter__SWIG_0(), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both bounds are forwarded as given. Nothing on the managed side checks that minValue is
        /// not above maxValue.
        /// </summary>
        public LocalDensityFilter(double minValue, double maxValue) : this(massmotionPINVOKE.new_LocalDensityFilter__SWIG_1(minValue, maxValue), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null source becomes a zero handle passed to the native copy constructor.
        /// </summary>
        public LocalDensityFilter(LocalDensityFilter localDensityFilter) : this(massmotionPINVOKE.new_LocalDensityFilter__SWIG_2(getCPtr(localDensityFilter)), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override AgentFilterTypeId GetAgentFilterTypeId()
        {
            // The native int is cast to AgentFilterTypeId without checking that it is a defined
            // member.
            AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.LocalDensityFilter_GetAgentFilterTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The answer comes from the native filter, not from any managed state.
        /// </summary>
        public override bool IsTimeVarying()
        {
            bool ret = massmotionPINVOKE.LocalDensityFilter_IsTimeVarying(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The presence and the value of a bound come from separate native calls, so reading both
        /// takes two round trips and is not one atomic read.
        /// </summary>
        public bool HasRangeMin()
        {
            bool ret = massmotionPINVOKE.LocalDensityFilter_HasRangeMin(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double GetRangeMin()
        {
            double ret = massmotionPINVOKE.LocalDensityFilter_GetRangeMin(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasRangeMax()
        {
            bool ret = massmotionPINVOKE.LocalDensityFilter_HasRangeMax(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double GetRangeMax()
        {
            double ret = massmotionPINVOKE.LocalDensityFilter_GetRangeMax(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetRangeMin(double minValue)
        {
            massmotionPINVOKE.LocalDensityFilter_SetRangeMin(swigCPtr, minValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRangeMax(double maxValue)
        {
            massmotionPINVOKE.LocalDensityFilter_SetRangeMax(swigCPtr, maxValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// One native call sets both bounds. Calling SetRangeMin and then SetRangeMax takes two
        /// calls, and in between only one bound has changed.
        /// </summary>
        public void SetDensityRange(double minValue, double maxValue)
        {
            massmotionPINVOKE.LocalDensityFilter_SetDensityRange(swigCPtr, minValue, maxValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clears through one native call. What the bounds read afterwards is decided natively.
        /// </summary>
        public void ClearDensities()
        {
            massmotionPINVOKE.LocalDensityFilter_ClearDensities(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The clone is wrapped with ownership, so disposing the returned filter frees the native
        /// clone.
        /// </summary>
        public override AgentFilter Clone()
        {
            AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.LocalDensityFilter_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
