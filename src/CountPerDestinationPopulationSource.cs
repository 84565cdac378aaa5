/*
 * Wraps a native population source that stores origins, optional origin weights, destinations, a
 * per-destination population count and an arrival method. Each call passes swigCPtr to the
 * matching massmotionPINVOKE function and then rethrows any SWIGPendingException, so native errors
 * surface as managed exceptions after the call. Outgoing lists of GlobalId or IdValuePair are
 * flattened by SizedArray.FromObjects into their items' native handles. Incoming lists arrive as a
 * SizedArray block that is copied into a managed array and wrapped element by element. Dispose
 * deletes the native object only when this wrapper owns it, then hands off to PopulationSource's
 * Dispose.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class CountPerDestinationPopulationSource: PopulationSource {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private new bool swigCMemOwnDerived;
        /// <summary>
        /// The base receives the upcast pointer with ownership passed as true, while this level's
        /// own ownership flag follows cMemoryOwn and is checked separately in Dispose.
        /// </summary>
        internal CountPerDestinationPopulationSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CountPerDestinationPopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
            this.swigCMemOwnDerived = cMemoryOwn;
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so a null source reaches native code as a null pointer
        /// instead of throwing here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CountPerDestinationPopulationSource obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Clearing the flag before the delete and zeroing the handle after it make a
                // repeated Dispose a no-op for this level; the lock keeps two threads from running
                // the delete at once, and base.Dispose runs every time.
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(this.swigCMemOwnDerived) {
                        this.swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_CountPerDestinationPopulationSource(this.swigCPtr);
                    }
                    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public CountPerDestinationPopulationSource() : this(massmotionPINVOKE.new_CountPerDestinationPopulationSource__SWIG_0(), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both lists are flattened into arrays of raw handles; a null item contributes a zero
        /// handle, because getCPtr maps null to IntPtr.Zero.
        /// </summary>
        public CountPerDestinationPopulationSource(List<GlobalId> origins, List<GlobalId> destinations, double destinationPopulationCount) : this(massmotionPINVOKE.new_CountPerDestinationPopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle), destinationPopulationCount), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native copy is made from the given source's handle; a null argument is sent as a
        /// zero handle.
        /// </summary>
        public CountPerDestinationPopulationSource(CountPerDestinationPopulationSource countPerDestinationPopulationSource) : this(massmotionPINVOKE.new_CountPerDestinationPopulationSource__SWIG_2(CountPerDestinationPopulationSource.getCPtr(countPerDestinationPopulationSource)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override EventPopulationTypeId GetPopulationSourceTypeId() {
            int ret = massmotionPINVOKE.CountPerDestinationPopulationSource_GetPopulationSourceTypeId(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (EventPopulationTypeId)ret;
        }

        public override List<GlobalId> GetOrigins() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerDestinationPopulationSource_GetOrigins(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] result = null;
            // For a tmp.size of 3, Array.Resize builds a three-element IntPtr array from null,
            // Marshal.Copy fills it with three native pointers, and each becomes a GlobalId that
            // owns its pointer; a size of 0 gives an empty list.
            Array.Resize(ref result, tmp.size);
            Marshal.Copy(tmp.items, result, 0, tmp.size);
            return result.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public override bool HasOriginWeights() {
            bool ret = massmotionPINVOKE.CountPerDestinationPopulationSource_HasOriginWeights(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override List<double> GetOriginWeights() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerDestinationPopulationSource_GetOriginWeights(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // The weights are copied out as doubles and the native block is then released with
            // Marshal.FreeCoTaskMem, so the returned list holds no reference to native memory.
            double[] doubleArr = new double[tmp.size];
            Marshal.Copy(tmp.items, doubleArr, 0, tmp.size);
            Marshal.FreeCoTaskMem(tmp.items);
            return new List<double>(doubleArr);
        }

        public void SetOrigins(List<GlobalId> origins) {
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetOrigins(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetOriginsWeighted(List<GlobalId> origins, List<double> weights) {
            // Ids and weights go as two separate arrays: the ids as handles through FromObjects,
            // the doubles through the SizedArray constructor that takes a List<double>.
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetOriginsWeighted__SWIG_0(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetOriginsWeighted(List<IdValuePair> weightedOrigins) {
            // Each id and its value travel together as a single IdValuePair handle, so one array
            // carries both.
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetOriginsWeighted__SWIG_1(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedOrigins, (IdValuePair item) => IdValuePair.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
            int ret = massmotionPINVOKE.CountPerDestinationPopulationSource_GetPopulationArrivalTypeId(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (PopulationArrivalTypeId)ret;
        }

        public PopulationArrival GetPopulationArrival() {
            IntPtr cPtr = massmotionPINVOKE.CountPerDestinationPopulationSource_GetPopulationArrival(this.swigCPtr);
            // A zero pointer from native code becomes null, so callers must check for null;
            // otherwise the returned PopulationArrival owns its native object.
            PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPopulationArrival(PopulationArrival arrivalMethod) {
            // A null arrivalMethod is sent as a zero handle.
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetPopulationArrival(this.swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override List<GlobalId> GetDestinations() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerDestinationPopulationSource_GetDestinations(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] result = null;
            Array.Resize(ref result, tmp.size);
            // Same copy as GetOrigins: tmp.size pointers are copied out and each is wrapped as an
            // owning GlobalId.
            Marshal.Copy(tmp.items, result, 0, tmp.size);
            return result.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public void SetDestinations(List<GlobalId> destinations) {
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetDestinations(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetPopulationCountPerDestination() {
            double ret = massmotionPINVOKE.CountPerDestinationPopulationSource_GetPopulationCountPerDestination(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPopulationCountPerDestination(double destinationPopulationCount) {
            massmotionPINVOKE.CountPerDestinationPopulationSource_SetPopulationCountPerDestination(this.swigCPtr, destinationPopulationCount);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The total is computed natively; no managed code here combines the per-destination count
        /// with the destination list.
        /// </summary>
        public override double GetTotalPopulationCount() {
            double ret = massmotionPINVOKE.CountPerDestinationPopulationSource_GetTotalPopulationCount(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override int GetPopulationArrivalDurationInSeconds() {
            int ret = massmotionPINVOKE.CountPerDestinationPopulationSource_GetPopulationArrivalDurationInSeconds(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
