/*
 * Wraps a native object through P/Invoke calls on massmotionPINVOKE, using the handle kept in
 * swigCPtr. After every native call, the method checks SWIGPendingException.Pending and rethrows
 * any error raised on the native side before returning. The setters choose a command (reset, add
 * once, add repeatedly, or reset combined with an add), a value source (constant, Tally or
 * Distribution), a trigger range, target tally object ids and cycling, and the getters read those
 * settings back. GlobalId lists cross the boundary as SizedArray pointer arrays. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TallyChange : SimObject {
        /// <summary>
        /// The base class receives a pointer upcast by TallyChange_SWIGSmartPtrUpcast and is always
        /// told it owns it. This class keeps the raw cPtr and a separate ownership flag, so
        /// cMemoryOwn only decides whether Dispose here calls delete_TallyChange.
        /// </summary>
        internal TallyChange(IntPtr cPtr, bool cMemoryOwn) :
            base(massmotionPINVOKE.TallyChange_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle instead of throwing here, so other wrappers can
        /// pass a null TallyChange straight to native code.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(TallyChange obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The lock makes concurrent Dispose calls run one at a time. The ownership flag is cleared
        /// before delete_TallyChange and the handle is zeroed afterwards, so a repeated call finds
        /// a zero handle and skips the delete. base.Dispose still runs on every call, including
        /// repeats.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_TallyChange(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public override TypeId GetTypeId() {
            // The native id arrives as an int and is cast to TypeId unchecked, so an int that
            // matches no named member still comes back as a TypeId value.
            int tmp = massmotionPINVOKE.TallyChange_GetTypeId(swigCPtr);
            // If the native call recorded an error, it is thrown here and the int read above is
            // discarded. Every native call in this class is followed by this same check.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TypeId)tmp;
        }

        public TriggerRange GetTriggerRange() {
            // instantiateConcreteTriggerRange receives false as its second argument, whereas the
            // GlobalId items in GetTallyObjects are constructed with true.
            TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.TallyChange_GetTriggerRange(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTriggerRange(TriggerRange triggerRange) {
            massmotionPINVOKE.TallyChange_SetTriggerRange(swigCPtr, TriggerRange.getCPtr(triggerRange));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public List<GlobalId> GetTallyObjects() {
            var sizedArrayRet = massmotionPINVOKE.TallyChange_GetTallyObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // Array.Resize on a null reference allocates a new array of sizedArrayRet.size
            // elements, and Marshal.Copy fills it with that many pointers from the native items
            // buffer. For example, size 3 gives three pointers and size 0 gives an empty array.
            IntPtr[] itemsPtrs = null; Array.Resize(ref itemsPtrs, sizedArrayRet.size); System.Runtime.InteropServices.Marshal.Copy(sizedArrayRet.items, itemsPtrs, 0, sizedArrayRet.size);
            // Each pointer becomes a GlobalId built with true, and a new List is created on every
            // call. Adding or removing entries in it changes nothing natively until the list is
            // passed to SetTallyObjects.
            return itemsPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }

        public void SetTallyObjects(List<GlobalId> tallyObjectsIds) {
            // Each item's handle is taken through GlobalId.getCPtr, so a null entry goes across as
            // IntPtr.Zero rather than failing in this method.
            massmotionPINVOKE.TallyChange_SetTallyObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tallyObjectsIds, item => GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCommandToReset() {
            massmotionPINVOKE.TallyChange_SetCommandToReset(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCommandToResetThenAddOnce() {
            massmotionPINVOKE.TallyChange_SetCommandToResetThenAddOnce(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// periodInSeconds is passed through without any check here, so zero or negative values are
        /// left to the native side to handle.
        /// </summary>
        public void SetCommandToResetThenAddRepeatedly(int periodInSeconds) {
            massmotionPINVOKE.TallyChange_SetCommandToResetThenAddRepeatedly(swigCPtr, periodInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCommandToAddOnce() {
            massmotionPINVOKE.TallyChange_SetCommandToAddOnce(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCommandToAddRepeatedly(int periodInSeconds) {
            massmotionPINVOKE.TallyChange_SetCommandToAddRepeatedly(swigCPtr, periodInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// These four queries ask the native object each time; this wrapper caches no command
        /// state, so they always reflect the last setter that reached native code.
        /// </summary>
        public bool DoesCommandReset() {
            bool ret = massmotionPINVOKE.TallyChange_DoesCommandReset(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool DoesCommandAdd() {
            bool ret = massmotionPINVOKE.TallyChange_DoesCommandAdd(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool DoesCommandAddOnce() {
            bool ret = massmotionPINVOKE.TallyChange_DoesCommandAddOnce(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool DoesCommandAddRepeatedly() {
            bool ret = massmotionPINVOKE.TallyChange_DoesCommandAddRepeatedly(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// SetValueAsConstant, SetValueAsTally and SetValueAsDistribution are separate native
        /// calls. CanGetValueAsTally and CanGetValueAsDistribution are distinct queries that can be
        /// checked before calling the matching getter.
        /// </summary>
        public void SetValueAsConstant(double value) {
            massmotionPINVOKE.TallyChange_SetValueAsConstant(swigCPtr, value);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetValueAsTally(Tally valueTally) {
            massmotionPINVOKE.TallyChange_SetValueAsTally(swigCPtr, Tally.getCPtr(valueTally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetValueAsDistribution(Distribution valueDistribution) {
            massmotionPINVOKE.TallyChange_SetValueAsDistribution(swigCPtr, Distribution.getCPtr(valueDistribution));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This is a separate flag from the distribution itself, read back through
        /// DoesValueDistributionUseIntegers.
        /// </summary>
        public void SetValueDistributionUsesIntegers(bool useIntegers) {
            massmotionPINVOKE.TallyChange_SetValueDistributionUsesIntegers(swigCPtr, useIntegers);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool DoesValueDistributionUseIntegers() {
            bool ret = massmotionPINVOKE.TallyChange_DoesValueDistributionUseIntegers(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool CanGetValueAsTally() {
            bool ret = massmotionPINVOKE.TallyChange_CanGetValueAsTally(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Tally GetValueAsTally() {
            // The returned Tally wrapper is created with false as its second argument, the same as
            // GetTriggerRange and GetValueAsDistribution.
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyChange_GetValueAsTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool CanGetValueAsDistribution() {
            bool ret = massmotionPINVOKE.TallyChange_CanGetValueAsDistribution(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Distribution GetValueAsDistribution() {
            Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.TallyChange_GetValueAsDistribution(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsSkipFirstAddition() {
            bool ret = massmotionPINVOKE.TallyChange_IsSkipFirstAddition(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSkipFirstAddition(bool skip) {
            massmotionPINVOKE.TallyChange_SetSkipFirstAddition(swigCPtr, skip);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The value comes from the native object on each call; the period passed to the
        /// repeated-add setters is not stored in this wrapper.
        /// </summary>
        public int GetAddPeriodInSeconds() {
            int ret = massmotionPINVOKE.TallyChange_GetAddPeriodInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsCyclingEnabled() {
            bool ret = massmotionPINVOKE.TallyChange_IsCyclingEnabled(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int GetCyclePeriodInSeconds() {
            int ret = massmotionPINVOKE.TallyChange_GetCyclePeriodInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The period is the only argument and is not validated here. IsCyclingEnabled and
        /// GetCyclePeriodInSeconds read the state back through two separate native calls.
        /// </summary>
        public void SetCyclingEnabled(int periodInSeconds) {
            massmotionPINVOKE.TallyChange_SetCyclingEnabled(swigCPtr, periodInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCyclingDisabled() {
            massmotionPINVOKE.TallyChange_SetCyclingDisabled(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Handle to the native object, typed as this class. Dispose resets it to a zero handle,
        /// after which getCPtr returns that zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the native object. It is set from cMemoryOwn and
        /// cleared in Dispose before delete_TallyChange runs.
        /// </summary>
        private bool swigCMemOwnDerived;
    }
}
