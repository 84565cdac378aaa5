/*
 * Exposes to managed code, as a MapQuery, a native map query set up with a density threshold, a
 * ColorFunction and a TimeRange. The setters pass numbers or native handles straight through. The
 * ColorFunction and TimeRange getters create new wrappers with ownership true, so disposing what
 * they return deletes the native objects those wrappers point to. Each call rethrows any error the
 * native side recorded.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    public class TimeAboveDensityMapQuery : MapQuery {
        private HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The MapQuery base gets ownership true on the upcast pointer, while this level keeps the
        /// caller's flag for its own delete.
        /// </summary>
        internal TimeAboveDensityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeAboveDensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TimeAboveDensityMapQuery obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwnDerived) {
                swigCMemOwnDerived = false;
                massmotionPINVOKE.delete_TimeAboveDensityMapQuery(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Cast without a range check, so an undefined int gives an unnamed MapQueryTypeId.
        /// </summary>
        public override MapQueryTypeId GetMapQueryTypeId() {
            int ret = massmotionPINVOKE.TimeAboveDensityMapQuery_GetMapQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (MapQueryTypeId)ret;
        }

        /// <summary>
        /// density is forwarded with no check, so negative or zero thresholds reach native code as
        /// they are.
        /// </summary>
        public void SetDensityThreshold(double density) {
            massmotionPINVOKE.TimeAboveDensityMapQuery_SetDensityThreshold(swigCPtr, density);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetDensityThreshold() {
            double ret = massmotionPINVOKE.TimeAboveDensityMapQuery_GetDensityThreshold(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the native handle is passed, so a null colorFunction reaches native code as a zero
        /// pointer.
        /// </summary>
        public void SetColorFunction(ColorFunction colorFunction) {
            massmotionPINVOKE.TimeAboveDensityMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public ColorFunction GetColorFunction() {
            IntPtr cPtr = massmotionPINVOKE.TimeAboveDensityMapQuery_GetColorFunction(swigCPtr);
            // A zero pointer gives null. Any other pointer gets a new ColorFunction that owns it,
            // so disposing that wrapper deletes the native object.
            ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
            // This check runs after the wrapper is built, so when an error is pending the new
            // wrapper is dropped without being returned.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TimeRange GetTimeRange() {
            // Unlike GetColorFunction, there is no zero check here: the result is always wrapped
            // with ownership true.
            TimeRange ret = new TimeRange(massmotionPINVOKE.TimeAboveDensityMapQuery_GetTimeRange(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTimeRange(TimeRange timeRange) {
            // The TimeRange goes by native handle, so a null timeRange becomes a zero pointer.
            massmotionPINVOKE.TimeAboveDensityMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
