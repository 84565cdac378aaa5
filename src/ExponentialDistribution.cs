/*
 * Wraps a native exponential distribution described by a shift, a scale, a rate and a maximum. The
 * constructor sets shift, max and an inverse-lambda value in one native call. After that, each
 * parameter is read or written through its own native call. Whether a set of values is acceptable
 * is decided natively and reported by IsValid. Every call rethrows a pending native exception
 * before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExponentialDistribution : Distribution {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExponentialDistribution(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExponentialDistribution_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExponentialDistribution obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExponentialDistribution(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// All three parameters are double, so passing them in the wrong order still compiles; for
		/// example new ExponentialDistribution(0.0, 10.0, 2.0) gives shift 0, max 10 and lambdaInv
		/// 2.
		/// </summary>
		public ExponentialDistribution(double shift, double max, double lambdaInv) : this(massmotionPINVOKE.new_ExponentialDistribution(shift, max, lambdaInv), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override bool IsValid() {
			// The constructor and setters do not call this, so the parameters are only checked
			// when a caller asks.
			bool ret = massmotionPINVOKE.ExponentialDistribution_IsValid(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override DistributionType GetDistributionType() {
			DistributionType ret = (DistributionType)massmotionPINVOKE.ExponentialDistribution_GetDistributionType(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetShift(double dShift) {
			massmotionPINVOKE.ExponentialDistribution_SetShift(swigCPtr, dShift);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetShift() {
			double ret = massmotionPINVOKE.ExponentialDistribution_GetShift(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetScale(double dScale) {
			// Scale and rate each have their own setter; how changing one affects the other's
			// getter is decided natively.
			massmotionPINVOKE.ExponentialDistribution_SetScale(swigCPtr, dScale);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetScale() {
			double ret = massmotionPINVOKE.ExponentialDistribution_GetScale(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetRate(double dRate) {
			// The value goes straight to the native side with no managed range check; any native
			// failure surfaces as the pending exception.
			massmotionPINVOKE.ExponentialDistribution_SetRate(swigCPtr, dRate);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetRate() {
			double ret = massmotionPINVOKE.ExponentialDistribution_GetRate(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetMax(double dMax) {
			// As with the other setters, no managed check is made before the native call.
			massmotionPINVOKE.ExponentialDistribution_SetMax(swigCPtr, dMax);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}
  }

}
