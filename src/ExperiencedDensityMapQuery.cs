/*
 * Wraps a native density map query whose one setting is a time range; its map type and other
 * settings come from the native object and the DensityMapQuery base. The time range is read as a
 * new owning TimeRange wrapper and written by passing an existing wrapper's handle, with each
 * native call checked for a pending exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExperiencedDensityMapQuery : DensityMapQuery {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExperiencedDensityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExperiencedDensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExperiencedDensityMapQuery obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExperiencedDensityMapQuery(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public override MapQueryTypeId GetMapQueryTypeId() {
			// The native value is cast to MapQueryTypeId unchecked.
			MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.ExperiencedDensityMapQuery_GetMapQueryTypeId(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public TimeRange GetTimeRange() {
			// The TimeRange is wrapped with true as its ownership flag, so each result frees its
			// native object when disposed.
			TimeRange ret = new TimeRange(massmotionPINVOKE.ExperiencedDensityMapQuery_GetTimeRange(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetTimeRange(TimeRange timeRange) {
			// Only the handle of timeRange is passed; the caller keeps its wrapper and decides
			// when to dispose it.
			massmotionPINVOKE.ExperiencedDensityMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

  }

}
