/*
 * Exposes to managed code, as a Trigger, a native trigger built around a comparison of Tally
 * values. One constructor pairs a Tally with a fixed double target, another pairs two Tally
 * objects, and a third builds from an existing TallyTrigger; all three own the native result. The
 * accessors read and replace the two tallies and the ComparisonType, rethrowing any recorded
 * native error, and Clone returns an owned object typed as Trigger.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    public class TallyTrigger : Trigger {
        private HandleRef swigCPtr;
        /// <summary>
        /// True for objects from the public constructors, so Dispose then calls
        /// delete_TallyTrigger.
        /// </summary>
        private bool swigCMemOwnDerived;

        internal TallyTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TallyTrigger_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null TallyTrigger maps to a zero handle, which is what the copy constructor passes on
        /// when given null.
        /// </summary>
        internal static HandleRef getCPtr(TallyTrigger obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Deletes at this level only if owned, zeroes the handle, and then always calls
        /// base.Dispose, under the lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwnDerived) {
                swigCMemOwnDerived = false;
                massmotionPINVOKE.delete_TallyTrigger(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// targetValue goes to native code as a plain double, next to the tally's handle and the
        /// int value of comparisonType.
        /// </summary>
        public TallyTrigger(Tally tally, ComparisonType comparisonType, double targetValue) : this(massmotionPINVOKE.new_TallyTrigger__SWIG_0(Tally.getCPtr(tally), (int)comparisonType, targetValue), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both tallies go by native handle, and comparisonType is sent as its int value.
        /// </summary>
        public TallyTrigger(Tally firstTally, ComparisonType comparisonType, Tally secondTally) : this(massmotionPINVOKE.new_TallyTrigger__SWIG_1(Tally.getCPtr(firstTally), (int)comparisonType, Tally.getCPtr(secondTally)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This wrapper owns the new native object built from tallyTrigger's handle.
        /// </summary>
        public TallyTrigger(TallyTrigger tallyTrigger) : this(massmotionPINVOKE.new_TallyTrigger__SWIG_2(TallyTrigger.getCPtr(tallyTrigger)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// An int the TriggerTypeId enum does not define is cast through without an error.
        /// </summary>
        public override TriggerTypeId GetTriggerTypeId() {
            int ret = massmotionPINVOKE.TallyTrigger_GetTriggerTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TriggerTypeId)ret;
        }

        public Tally GetFirstTally() {
            // Wrapped with ownership false, so disposing the returned Tally leaves the native one
            // in place.
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyTrigger_GetFirstTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Whatever Tally is passed here, whatever the parameter's name, is handed to
        /// TallyTrigger_SetFirstTally.
        /// </summary>
        public void SetFirstTally(Tally secondTally) {
            massmotionPINVOKE.TallyTrigger_SetFirstTally(swigCPtr, Tally.getCPtr(secondTally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Tally GetSecondTally() {
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyTrigger_GetSecondTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Whatever Tally is passed here, whatever the parameter's name, is handed to
        /// TallyTrigger_SetSecondTally.
        /// </summary>
        public void SetSecondTally(Tally firstTally) {
            massmotionPINVOKE.TallyTrigger_SetSecondTally(swigCPtr, Tally.getCPtr(firstTally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public ComparisonType GetComparisonType() {
            // The native int is cast to ComparisonType with no range check.
            int ret = massmotionPINVOKE.TallyTrigger_GetComparisonType(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (ComparisonType)ret;
        }

        public void SetComparisonType(ComparisonType comparisonType) {
            massmotionPINVOKE.TallyTrigger_SetComparisonType(swigCPtr, (int)comparisonType);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The clone is wrapped with ownership true, as the constructors pass.
        /// </summary>
        public override Trigger Clone() {
            Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TallyTrigger_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
