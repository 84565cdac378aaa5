/*
 * Exposes to managed code, as an AgentTest, a native test built from two Tally values and a
 * ComparisonType. The public constructors create the native object and take ownership of it, so
 * Dispose deletes it. The tally getters return wrappers with ownership false, and Clone returns an
 * owned object typed through instantiateConcreteAgentTest. Every call rethrows any error recorded
 * by the native side before it returns.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    public class TallyTest : AgentTest {
        private HandleRef swigCPtr;
        /// <summary>
        /// True for objects from the public constructors, which pass true. False when the internal
        /// constructor is given false, and then Dispose leaves the native object alone.
        /// </summary>
        private bool swigCMemOwnDerived;

        internal TallyTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TallyTest_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument becomes a zero pointer, so the copy constructor given null passes
        /// IntPtr.Zero to new_TallyTest__SWIG_1.
        /// </summary>
        internal static HandleRef getCPtr(TallyTest obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Same order as the other wrappers: delete at this level if owned, zero the handle, then
        /// call base.Dispose, all inside the lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwnDerived) {
                swigCMemOwnDerived = false;
                massmotionPINVOKE.delete_TallyTest(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// comparisonType is sent as its int value, and both tallies go by native handle, so a null
        /// tally becomes a zero pointer.
        /// </summary>
        public TallyTest(Tally firstTally, ComparisonType comparisonType, Tally secondTally) : this(massmotionPINVOKE.new_TallyTest__SWIG_0(Tally.getCPtr(firstTally), (int)comparisonType, Tally.getCPtr(secondTally)), true) {
            // Runs after the chained constructor has already wrapped the native result, so an
            // error recorded during construction surfaces as an exception from new.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new native object from tallyTest's handle. This wrapper owns the result,
        /// separately from the ownership of tallyTest.
        /// </summary>
        public TallyTest(TallyTest tallyTest) : this(massmotionPINVOKE.new_TallyTest__SWIG_1(TallyTest.getCPtr(tallyTest)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override AgentTestTypeId GetAgentTestTypeId() {
            int ret = massmotionPINVOKE.TallyTest_GetAgentTestTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (AgentTestTypeId)ret;
        }

        public Tally GetFirstTally() {
            // Returned with ownership false, so disposing the Tally leaves the native tally held
            // by this test in place.
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyTest_GetFirstTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetFirstTally(Tally firstTally) {
            massmotionPINVOKE.TallyTest_SetFirstTally(swigCPtr, Tally.getCPtr(firstTally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Tally GetSecondTally() {
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyTest_GetSecondTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSecondTally(Tally secondTally) {
            massmotionPINVOKE.TallyTest_SetSecondTally(swigCPtr, Tally.getCPtr(secondTally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public ComparisonType GetComparisonType() {
            // Cast without a range check, so an int the enum does not define gives an unnamed
            // ComparisonType value.
            int ret = massmotionPINVOKE.TallyTest_GetComparisonType(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (ComparisonType)ret;
        }

        public void SetComparisonType(ComparisonType comparisonType) {
            massmotionPINVOKE.TallyTest_SetComparisonType(swigCPtr, (int)comparisonType);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The clone is wrapped with ownership true, like the objects built by the constructors,
        /// which pass true.
        /// </summary>
        public override AgentTest Clone() {
            AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.TallyTest_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
