/*
 * Wraps a native floor, a walkable object that can hold one action run on entry and one on exit.
 * For each action there is a presence test, a getter that returns a copy wrapped as an
 * AgentAction, and a setter that passes an action's native handle. The internal constructor
 * upcasts for the WalkableObject base. Dispose deletes the derived object only when owned, and
 * every native call is checked for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class Floor : WalkableObject {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal Floor(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Floor_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(Floor obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_Floor(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public override TypeId GetTypeId() {
			// The native value is cast to TypeId unchecked.
			TypeId ret = (TypeId)massmotionPINVOKE.Floor_GetTypeId(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool HasEnterAction() {
			// Reports whether an enter action is set; GetEnterActionCopy relies on this being
			// checked first.
			bool ret = massmotionPINVOKE.Floor_HasEnterAction(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Call HasEnterAction first. The wrapper is built with true as the ownership flag, and
		/// what comes back when no action is set is decided natively.
		/// </summary>
		public AgentAction GetEnterActionCopy() {
			AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Floor_GetEnterActionCopy(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetEnterAction(AgentAction agentAction) {
			// Only the handle of agentAction is passed, so the caller keeps and disposes its own
			// wrapper.
			massmotionPINVOKE.Floor_SetEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool HasExitAction() {
			// Reports whether an exit action is set, the guard for GetExitActionCopy.
			bool ret = massmotionPINVOKE.Floor_HasExitAction(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Check HasExitAction first. Like the enter copy, the result is wrapped with true as the
		/// ownership flag.
		/// </summary>
		public AgentAction GetExitActionCopy() {
			AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Floor_GetExitActionCopy(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetExitAction(AgentAction agentAction) {
			// Passes only agentAction's handle, so the caller still disposes its own wrapper.
			massmotionPINVOKE.Floor_SetExitAction(swigCPtr, AgentAction.getCPtr(agentAction));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

  }

}
