/*
 * Wraps a native graph-query object through P/Invoke calls on massmotionPINVOKE, and rethrows any
 * pending native error after each call. Setters pass simulation run ids, tally object ids, an
 * aggregation type and a sampling period to the native object, and getters read them back. Id
 * lists travel as SizedArray pointer arrays and return as newly built GlobalId lists. Dispose
 * deletes the native object only when the ownership flag from the constructor is set.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TallyGraphQuery : GraphQuery {
        /// <summary>
        /// The base GraphQuery receives the pointer upcast by TallyGraphQuery_SWIGSmartPtrUpcast,
        /// always with ownership true. cMemoryOwn only decides whether this class calls
        /// delete_TallyGraphQuery.
        /// </summary>
        internal TallyGraphQuery(IntPtr cPtr, bool cMemoryOwn) :
            base(massmotionPINVOKE.TallyGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(TallyGraphQuery obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The ownership flag is cleared before the delete and the handle is zeroed, so a repeated
        /// Dispose skips the delete. base.Dispose runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_TallyGraphQuery(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public override GraphQueryTypeId GetGraphQueryTypeId() {
            int tmp = massmotionPINVOKE.TallyGraphQuery_GetGraphQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (GraphQueryTypeId)tmp;
        }

        /// <summary>
        /// This overrides the single-id setter from GraphQuery; SetSimulationRunIds sends a whole
        /// list through a separate native call.
        /// </summary>
        public override void SetSimulationRunId(GlobalId globalId) {
            massmotionPINVOKE.TallyGraphQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetSimulationRunIds(List<GlobalId> simRunGlobalIds) {
            // Null entries become IntPtr.Zero through GlobalId.getCPtr instead of throwing here.
            massmotionPINVOKE.TallyGraphQuery_SetSimulationRunIds(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(simRunGlobalIds, item => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public List<GlobalId> GetSimulationRunIds() {
            var sizedArrayRet = massmotionPINVOKE.TallyGraphQuery_GetSimulationRunIds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // Copies sizedArrayRet.size native pointers into a new array, so a size of 0 yields an
            // empty list.
            IntPtr[] itemsPtrs = null; Array.Resize(ref itemsPtrs, sizedArrayRet.size); System.Runtime.InteropServices.Marshal.Copy(sizedArrayRet.items, itemsPtrs, 0, sizedArrayRet.size);
            return itemsPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public List<GlobalId> GetTallyObjects() {
            var sizedArrayRet = massmotionPINVOKE.TallyGraphQuery_GetTallyObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] itemsPtrs = null; Array.Resize(ref itemsPtrs, sizedArrayRet.size); System.Runtime.InteropServices.Marshal.Copy(sizedArrayRet.items, itemsPtrs, 0, sizedArrayRet.size);
            return itemsPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public void SetTallyObjects(List<GlobalId> tallyObjectIds) {
            massmotionPINVOKE.TallyGraphQuery_SetTallyObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tallyObjectIds, item => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetAggregationType(AggregationType aggregationType) {
            // The enum crosses as its int value. GetAggregationType casts the returned int back
            // without validation, so unnamed values pass through unchanged.
            massmotionPINVOKE.TallyGraphQuery_SetAggregationType(swigCPtr, (int)aggregationType);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public AggregationType GetAggregationType() {
            int tmp = massmotionPINVOKE.TallyGraphQuery_GetAggregationType(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (AggregationType)tmp;
        }

        public int GetSamplingPeriodInSeconds() {
            int ret = massmotionPINVOKE.TallyGraphQuery_GetSamplingPeriodInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The value is passed through unchecked, leaving zero or negative periods to the native
        /// side.
        /// </summary>
        public void SetSamplingPeriodInSeconds(int samplingPeriodInSeconds) {
            massmotionPINVOKE.TallyGraphQuery_SetSamplingPeriodInSeconds(swigCPtr, samplingPeriodInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Handle to the native query object, zeroed by Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set from cMemoryOwn; gates delete_TallyGraphQuery and is cleared before that delete
        /// runs.
        /// </summary>
        private bool swigCMemOwnDerived;
    }
}
