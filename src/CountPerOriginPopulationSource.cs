/*
 * Wraps a native population source that stores origins, a per-origin population count, an arrival
 * method and destinations. Destinations are set through one of three native setters (by chance,
 * weighted by chance, or by lowest cost), and GetDestinationAssignment returns the native value
 * cast to DestinationAssignment. As elsewhere, every call passes swigCPtr to massmotionPINVOKE and
 * then rethrows any SWIGPendingException. Outgoing lists become SizedArray blocks of native
 * handles or doubles, and returned blocks are copied into managed arrays before wrapping. Dispose
 * deletes the native object only when this wrapper owns it, then defers to PopulationSource's
 * Dispose.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class CountPerOriginPopulationSource: PopulationSource {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private new bool swigCMemOwnDerived;
        /// <summary>
        /// The base is built from the upcast pointer with ownership passed as true; this level
        /// records cMemoryOwn in its own flag, which Dispose checks before deleting.
        /// </summary>
        internal CountPerOriginPopulationSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CountPerOriginPopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
            this.swigCMemOwnDerived = cMemoryOwn;
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so null arguments reach native code as null
        /// pointers.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CountPerOriginPopulationSource obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // The ownership flag is cleared before delete_CountPerOriginPopulationSource, and
                // the handle is zeroed after it, so later Dispose calls skip the delete while
                // still reaching base.Dispose under the same lock.
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(this.swigCMemOwnDerived) {
                        this.swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_CountPerOriginPopulationSource(this.swigCPtr);
                    }
                    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public CountPerOriginPopulationSource() : this(massmotionPINVOKE.new_CountPerOriginPopulationSource__SWIG_0(), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The origin list is flattened into native handles by SizedArray.FromObjects; no
        /// destinations are sent with this form.
        /// </summary>
        public CountPerOriginPopulationSource(List<GlobalId> origins, double originPopulationCount) : this(massmotionPINVOKE.new_CountPerOriginPopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle), originPopulationCount), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike the two-argument form, this one also sends a destinations array, flattened the
        /// same way as the origins.
        /// </summary>
        public CountPerOriginPopulationSource(List<GlobalId> origins, double originPopulationCount, List<GlobalId> destinations) : this(massmotionPINVOKE.new_CountPerOriginPopulationSource__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle), originPopulationCount, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native copy is made from the source's handle; a null source is sent as a zero
        /// handle.
        /// </summary>
        public CountPerOriginPopulationSource(CountPerOriginPopulationSource countPerOriginPopulationSource) : this(massmotionPINVOKE.new_CountPerOriginPopulationSource__SWIG_3(CountPerOriginPopulationSource.getCPtr(countPerOriginPopulationSource)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override EventPopulationTypeId GetPopulationSourceTypeId() {
            int ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetPopulationSourceTypeId(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (EventPopulationTypeId)ret;
        }

        public override List<GlobalId> GetOrigins() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerOriginPopulationSource_GetOrigins(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] result = null;
            // With a tmp.size of 2, Array.Resize creates a two-element IntPtr array from null,
            // Marshal.Copy fills both slots, and the Select wraps each pointer as a GlobalId that
            // owns it; a size of 0 returns an empty list.
            Array.Resize(ref result, tmp.size);
            Marshal.Copy(tmp.items, result, 0, tmp.size);
            return result.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public void SetOrigins(List<GlobalId> origins) {
            massmotionPINVOKE.CountPerOriginPopulationSource_SetOrigins(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, (GlobalId item) => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
            int ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetPopulationArrivalTypeId(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (PopulationArrivalTypeId)ret;
        }

        public PopulationArrival GetPopulationArrival() {
            IntPtr cPtr = massmotionPINVOKE.CountPerOriginPopulationSource_GetPopulationArrival(this.swigCPtr);
            // A zero native pointer becomes null, so callers must check for null; otherwise the
            // PopulationArrival owns its native object.
            PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPopulationArrival(PopulationArrival arrivalMethod) {
            // A null arrivalMethod is sent as a zero handle.
            massmotionPINVOKE.CountPerOriginPopulationSource_SetPopulationArrival(this.swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override List<GlobalId> GetDestinations() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerOriginPopulationSource_GetDestinations(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] result = null;
            Array.Resize(ref result, tmp.size);
            // Same copy as GetOrigins: tmp.size pointers come back, and each is wrapped as an
            // owning GlobalId.
            Marshal.Copy(tmp.items, result, 0, tmp.size);
            return result.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public override bool HasDestinationWeights() {
            bool ret = massmotionPINVOKE.CountPerOriginPopulationSource_HasDestinationWeights(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override List<double> GetDestinationWeights() {
            massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.CountPerOriginPopulationSource_GetDestinationWeights(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // The doubles are copied into a managed array before Marshal.FreeCoTaskMem releases
            // the native block, so this order must hold; the returned list is independent of
            // native memory.
            double[] doubleArr = new double[tmp.size];
            Marshal.Copy(tmp.items, doubleArr, 0, tmp.size);
            Marshal.FreeCoTaskMem(tmp.items);
            return new List<double>(doubleArr);
        }

        public void SetDestinationsByChance(List<GlobalId> destinations) {
            massmotionPINVOKE.CountPerOriginPopulationSource_SetDestinationsByChance(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDestinationsWeightedByChance(List<GlobalId> destinations, List<double> weights) {
            // Ids go as handles through FromObjects and the weights go as a separate SizedArray of
            // doubles built from the List<double>.
            massmotionPINVOKE.CountPerOriginPopulationSource_SetDestinationsWeightedByChance__SWIG_0(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDestinationsWeightedByChance(List<IdValuePair> weightedDestinations) {
            // Each id and its weight travel together as one IdValuePair handle, so a single array
            // carries both.
            massmotionPINVOKE.CountPerOriginPopulationSource_SetDestinationsWeightedByChance__SWIG_1(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedDestinations, (IdValuePair item) => IdValuePair.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDestinationsByLowestCost(List<GlobalId> destinations) {
            // Only the ids are sent; no weights accompany this setter.
            massmotionPINVOKE.CountPerOriginPopulationSource_SetDestinationsByLowestCost(this.swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override DestinationAssignment GetDestinationAssignment() {
            // The native integer is cast directly to DestinationAssignment, with no check that it
            // matches a defined member.
            int ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetDestinationAssignment(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (DestinationAssignment)ret;
        }

        public double GetPopulationCountPerOrigin() {
            double ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetPopulationCountPerOrigin(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The value is passed as an int here, but GetPopulationCountPerOrigin reads it back as a
        /// double.
        /// </summary>
        public void SetPopulationCountPerOrigin(int destinationPopulationCount) {
            massmotionPINVOKE.CountPerOriginPopulationSource_SetPopulationCountPerOrigin(this.swigCPtr, destinationPopulationCount);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override double GetTotalPopulationCount() {
            // The total comes from native code; nothing here multiplies the per-origin count by
            // the number of origins.
            double ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetTotalPopulationCount(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override int GetPopulationArrivalDurationInSeconds() {
            // The duration is returned as whole seconds from the native call, with no managed
            // conversion.
            int ret = massmotionPINVOKE.CountPerOriginPopulationSource_GetPopulationArrivalDurationInSeconds(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
