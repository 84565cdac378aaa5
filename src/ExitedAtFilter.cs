/*
 * Wraps a native agent filter tied to one object by GlobalId, with a getter and setter for that
 * object, its filter type, a time-varying flag and a polymorphic Clone. The internal constructor
 * passes an upcast pointer to the AgentFilter base and keeps the derived pointer and ownership
 * flag for Dispose. Each native call is checked for a pending native exception, which is rethrown
 * before a result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExitedAtFilter : AgentFilter {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExitedAtFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitedAtFilter_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExitedAtFilter obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// Only a live handle is released; afterwards it is zeroed, so later calls through
				// swigCPtr pass a zero handle.
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExitedAtFilter(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The GlobalId is passed by its native handle, and the new filter object is owned by this
		/// wrapper.
		/// </summary>
		public ExitedAtFilter(GlobalId objectId) : this(massmotionPINVOKE.new_ExitedAtFilter__SWIG_0(GlobalId.getCPtr(objectId)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public ExitedAtFilter(ExitedAtFilter exitedAtFilter) : this(massmotionPINVOKE.new_ExitedAtFilter__SWIG_1(ExitedAtFilter.getCPtr(exitedAtFilter)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override AgentFilterTypeId GetAgentFilterTypeId() {
			// The native value is cast to AgentFilterTypeId unchecked.
			AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.ExitedAtFilter_GetAgentFilterTypeId(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override bool IsTimeVarying() {
			// The answer comes from the native filter and is returned as given, with no managed
			// logic added.
			bool ret = massmotionPINVOKE.ExitedAtFilter_IsTimeVarying(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public GlobalId GetObject() {
			// A new owning GlobalId wrapper is made on each call, so callers should dispose each
			// result.
			GlobalId ret = new GlobalId(massmotionPINVOKE.ExitedAtFilter_GetObject(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetObject(GlobalId objectId) {
			massmotionPINVOKE.ExitedAtFilter_SetObject(swigCPtr, GlobalId.getCPtr(objectId));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override AgentFilter Clone() {
			// True is passed as the ownership flag, so the clone is freed by the wrapper from
			// instantiateConcreteAgentFilter.
			AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.ExitedAtFilter_Clone(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

  }

}
