/*
 * Wraps a native transition that carries a server identifier, and sends every call through
 * massmotionPINVOKE on the pointer held in swigCPtr. The internal constructor gives an upcast
 * pointer to the Transition base and keeps its own pointer and ownership flag. Dispose releases
 * the derived native object before the base is disposed. After each native call, a pending native
 * exception is rethrown as a managed exception before any result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExitServerTransition : Transition {
		private HandleRef swigCPtr;
		/// <summary>
		/// True only while this wrapper must delete the derived native object; Dispose clears it
		/// before deleting, so the delete runs at most once.
		/// </summary>
		private bool swigCMemOwnDerived;

		/// <summary>
		/// The base always gets true as its ownership flag, while cMemoryOwn governs only the
		/// derived pointer stored here.
		/// </summary>
		internal ExitServerTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitServerTransition_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExitServerTransition obj) {
			// A null wrapper becomes a zero handle, so null can be passed straight into native
			// calls.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExitServerTransition(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs even when the handle was already zero, so a second Dispose still reaches
				// the base.
				base.Dispose(disposing);
			}
		}

		public ExitServerTransition(GlobalId serverID) : this(massmotionPINVOKE.new_ExitServerTransition__SWIG_0(GlobalId.getCPtr(serverID)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public ExitServerTransition(ExitServerTransition exitServerTransition) : this(massmotionPINVOKE.new_ExitServerTransition__SWIG_1(ExitServerTransition.getCPtr(exitServerTransition)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override TransitionType GetTransitionType() {
			TransitionType ret = (TransitionType)massmotionPINVOKE.ExitServerTransition_GetTransitionType(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public GlobalId GetServer() {
			// The GlobalId is wrapped with true as its ownership flag, so disposing it frees the
			// native object it was given.
			GlobalId ret = new GlobalId(massmotionPINVOKE.ExitServerTransition_GetServer(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetServer(GlobalId serverID) {
			massmotionPINVOKE.ExitServerTransition_SetServer(swigCPtr, GlobalId.getCPtr(serverID));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override Transition Clone() {
			// The result is wrapped with true as the ownership flag, so the wrapper from
			// instantiateConcreteTransition frees the clone.
			Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.ExitServerTransition_Clone(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
  }

}
