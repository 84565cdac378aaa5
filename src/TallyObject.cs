/*
 * Exposes a native tally object to managed code. Each method passes the stored native handle and
 * its arguments to massmotionPINVOKE, then rethrows any error the native call recorded before it
 * returns. The methods fall into groups: how the tally value is produced (a clock counting up or
 * down, a count, a variable, or an aggregate of another Tally over time), what value it starts at,
 * when it resets automatically, and optional minimum and maximum values. Enum results arrive as
 * ints and are cast. Tally and Distribution results are wrapped with ownership false.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The SimObject base gets its own handle, built from the pointer that
    /// TallyObject_SWIGSmartPtrUpcast returns, so each level keeps a handle to the same native
    /// instance at its own type.
    /// </summary>
    public class TallyObject : SimObject {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so it
        /// cannot be finalized while native code is still using the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this level must delete the native object in Dispose. It is cleared just
        /// before the delete, so a repeated Dispose skips the delete.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is always passed ownership true for the upcast pointer. This level records the
        /// caller's cMemoryOwn, and delete_TallyObject runs only when that was true.
        /// </summary>
        internal TallyObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TallyObject_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null where a
        /// TallyObject is expected sends a zero pointer to native code instead of throwing here.
        /// </summary>
        internal static HandleRef getCPtr(TallyObject obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Cleans up this level first and base.Dispose last, all under a lock on this, so an
        /// explicit Dispose and a finalizer-driven one cannot both reach the delete. For example,
        /// on a second call the handle is already zero, so only base.Dispose runs again.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwnDerived) {
                swigCMemOwnDerived = false;
                massmotionPINVOKE.delete_TallyObject(swigCPtr);
              }
              // Zeroing the handle means any later call through this wrapper passes a zero pointer
              // to native code.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// The native int is cast to TypeId with no range check, so a code the enum does not define
        /// gives an unnamed enum value rather than an exception.
        /// </summary>
        public override TypeId GetTypeId() {
            int ret = massmotionPINVOKE.TallyObject_GetTypeId(swigCPtr);
            // An error raised during the native call is held as pending. Rethrowing it here means
            // ret is returned only when the call reported no error.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TypeId)ret;
        }

        public TallyValueType GetTallyValueType() {
            int ret = massmotionPINVOKE.TallyObject_GetTallyValueType(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TallyValueType)ret;
        }

        public Tally GetTally() {
            // The false flag marks the returned wrapper as not owning the native tally, so
            // disposing that wrapper does not delete it.
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyObject_GetTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsClockCountingDown() {
            bool ret = massmotionPINVOKE.TallyObject_IsClockCountingDown(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// There are two overloads: one takes a fixed default time in seconds, the other a
        /// Distribution passed by native handle. A null Distribution reaches native code as a zero
        /// pointer.
        /// </summary>
        public void SetTallyValueByClockCountingUp(double defaultTimeInSeconds) {
            massmotionPINVOKE.TallyObject_SetTallyValueByClockCountingUp__SWIG_0(swigCPtr, defaultTimeInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByClockCountingUp(Distribution defaultDistribution) {
            massmotionPINVOKE.TallyObject_SetTallyValueByClockCountingUp__SWIG_1(swigCPtr, Distribution.getCPtr(defaultDistribution));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the same two kinds of default as the counting-up setters: a number of seconds or a
        /// Distribution.
        /// </summary>
        public void SetTallyValueByClockCountingDown(double defaultTimeInSeconds) {
            massmotionPINVOKE.TallyObject_SetTallyValueByClockCountingDown__SWIG_0(swigCPtr, defaultTimeInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByClockCountingDown(Distribution defaultDistribution) {
            massmotionPINVOKE.TallyObject_SetTallyValueByClockCountingDown__SWIG_1(swigCPtr, Distribution.getCPtr(defaultDistribution));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the Tally's native handle is passed, and no managed reference to tally is kept, so
        /// the caller decides how long that wrapper lives.
        /// </summary>
        public void SetTallyValueByCount(Tally tally) {
            massmotionPINVOKE.TallyObject_SetTallyValueByCount(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByVariable(double defaultValue) {
            massmotionPINVOKE.TallyObject_SetTallyValueByVariable__SWIG_0(swigCPtr, defaultValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByVariable(Distribution defaultDistribution) {
            massmotionPINVOKE.TallyObject_SetTallyValueByVariable__SWIG_1(swigCPtr, Distribution.getCPtr(defaultDistribution));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The max, min and sum aggregates each take only a source Tally by handle. A null tally
        /// becomes a zero pointer.
        /// </summary>
        public void SetTallyValueByAggregateMaxOverTime(Tally tally) {
            massmotionPINVOKE.TallyObject_SetTallyValueByAggregateMaxOverTime(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByAggregateMinOverTime(Tally tally) {
            massmotionPINVOKE.TallyObject_SetTallyValueByAggregateMinOverTime(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByAggregateSumOverTime(Tally tally) {
            massmotionPINVOKE.TallyObject_SetTallyValueByAggregateSumOverTime(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// binSizeInSeconds is a whole-second int forwarded without a check, so zero or negative
        /// sizes reach native code as they are. countPerSecond is passed straight through as a
        /// flag.
        /// </summary>
        public void SetTallyValueByAggregateRollingAverage(Tally tally, int binSizeInSeconds, bool countPerSecond) {
            massmotionPINVOKE.TallyObject_SetTallyValueByAggregateRollingAverage(swigCPtr, Tally.getCPtr(tally), binSizeInSeconds, countPerSecond);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTallyValueByAggregateRollingSum(Tally tally, int binSizeInSeconds) {
            massmotionPINVOKE.TallyObject_SetTallyValueByAggregateRollingSum(swigCPtr, Tally.getCPtr(tally), binSizeInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// SetStartAtDefaultValue and SetStartAtCustomValue each pair with an Is query.
        /// GetStartCustomValue reads the number stored by SetStartAtCustomValue's argument.
        /// </summary>
        public void SetStartAtDefaultValue() {
            massmotionPINVOKE.TallyObject_SetStartAtDefaultValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsStartAtDefaultValue() {
            bool ret = massmotionPINVOKE.TallyObject_IsStartAtDefaultValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetStartAtCustomValue(double value) {
            massmotionPINVOKE.TallyObject_SetStartAtCustomValue(swigCPtr, value);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsStartAtCustomValue() {
            bool ret = massmotionPINVOKE.TallyObject_IsStartAtCustomValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double GetStartCustomValue() {
            double ret = massmotionPINVOKE.TallyObject_GetStartCustomValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The reset default is written here as a plain double, and GetDefaultDistributionOnReset
        /// reads it back typed as a Distribution.
        /// </summary>
        public void SetDefaultValueOnReset(double value) {
            massmotionPINVOKE.TallyObject_SetDefaultValueOnReset(swigCPtr, value);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public Distribution GetDefaultDistributionOnReset() {
            // Wrapped with ownership false, the same as GetTally, so disposing the result leaves
            // the native distribution in place.
            Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.TallyObject_GetDefaultDistributionOnReset(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The auto-reset settings have four queries: disabled, every frame, every interval and
        /// when a value is reached. Each setter takes only the arguments its mode needs.
        /// </summary>
        public bool IsAutoResetDisabled() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetDisabled(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAutoResetDisabled() {
            massmotionPINVOKE.TallyObject_SetAutoResetDisabled(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsAutoResetEveryFrame() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetEveryFrame(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAutoResetEveryFrame() {
            massmotionPINVOKE.TallyObject_SetAutoResetEveryFrame(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsAutoResetEveryInterval() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetEveryInterval(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The interval is a whole number of seconds as an int. SetAutoResetEveryInterval forwards
        /// its value unchecked.
        /// </summary>
        public int GetAutoResetIntervalInSeconds() {
            int ret = massmotionPINVOKE.TallyObject_GetAutoResetIntervalInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAutoResetEveryInterval(int intervalInSeconds) {
            massmotionPINVOKE.TallyObject_SetAutoResetEveryInterval(swigCPtr, intervalInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The greater-or-equal and less-or-equal setters each take a Tally by native handle.
        /// GetAutoResetTally returns a Tally wrapped with ownership false.
        /// </summary>
        public bool IsAutoResetWhenValueReached() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetWhenValueReached(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsAutoResetWhenValueGreaterOrEqual() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetWhenValueGreaterOrEqual(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsAutoResetWhenValueLessOrEqual() {
            bool ret = massmotionPINVOKE.TallyObject_IsAutoResetWhenValueLessOrEqual(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Tally GetAutoResetTally() {
            Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TallyObject_GetAutoResetTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAutoResetWhenValueGreaterOrEqual(Tally tally) {
            massmotionPINVOKE.TallyObject_SetAutoResetWhenValueGreaterOrEqual(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetAutoResetWhenValueLessOrEqual(Tally tally) {
            massmotionPINVOKE.TallyObject_SetAutoResetWhenValueLessOrEqual(swigCPtr, Tally.getCPtr(tally));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The minimum is optional: HasMinValue reports whether one is set, SetMinValue stores it
        /// and ClearMinValue removes it. Check HasMinValue first, because GetMinValue's result when
        /// none is set is decided by native code.
        /// </summary>
        public bool HasMinValue() {
            bool ret = massmotionPINVOKE.TallyObject_HasMinValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetMinValue(double minValue) {
            massmotionPINVOKE.TallyObject_SetMinValue(swigCPtr, minValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetMinValue() {
            double ret = massmotionPINVOKE.TallyObject_GetMinValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ClearMinValue() {
            massmotionPINVOKE.TallyObject_ClearMinValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The maximum works the same way as the minimum, through HasMaxValue, SetMaxValue,
        /// GetMaxValue and ClearMaxValue.
        /// </summary>
        public bool HasMaxValue() {
            bool ret = massmotionPINVOKE.TallyObject_HasMaxValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetMaxValue(double maxValue) {
            massmotionPINVOKE.TallyObject_SetMaxValue(swigCPtr, maxValue);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetMaxValue() {
            double ret = massmotionPINVOKE.TallyObject_GetMaxValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ClearMaxValue() {
            massmotionPINVOKE.TallyObject_ClearMaxValue(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
