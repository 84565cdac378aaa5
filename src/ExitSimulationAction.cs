/*
 * Wraps a native agent action that has no data of its own beyond its type, either created with
 * defaults or copied from another wrapper. The base gets an upcast pointer, and Dispose deletes
 * the derived object only when this wrapper owns it. Each native call is followed by a
 * pending-exception check that rethrows native failures in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExitSimulationAction : AgentAction {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExitSimulationAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitSimulationAction_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExitSimulationAction obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				// A zero handle means the derived pointer was already released, so only the base
				// disposal is left to run.
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExitSimulationAction(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public ExitSimulationAction() : this(massmotionPINVOKE.new_ExitSimulationAction__SWIG_0(), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null argument reaches the native copy constructor as a zero handle; the outcome is
		/// decided natively and surfaces through the pending-exception check.
		/// </summary>
		public ExitSimulationAction(ExitSimulationAction exitSimulationAction) : this(massmotionPINVOKE.new_ExitSimulationAction__SWIG_1(ExitSimulationAction.getCPtr(exitSimulationAction)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override AgentActionTypeId GetAgentActionTypeId() {
			// The native integer is cast to AgentActionTypeId unchecked, so a value outside the
			// enum still comes back as that number.
			AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.ExitSimulationAction_GetAgentActionTypeId(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override AgentAction Clone() {
			// True is passed as the ownership flag, so the clone is freed by the wrapper from
			// instantiateConcreteAgentAction.
			AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ExitSimulationAction_Clone(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
  }

}
