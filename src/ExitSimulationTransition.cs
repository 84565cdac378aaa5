/*
 * Wraps a native transition that refers to a target object by GlobalId, with a getter and setter
 * for that object, its transition type and a polymorphic Clone. Wrappers come from the GlobalId
 * constructor, the copy constructor, or the internal pointer constructor, which upcasts for the
 * Transition base. Every native call is followed by a pending-exception check, and Dispose
 * releases the derived pointer before the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExitSimulationTransition : Transition {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExitSimulationTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitSimulationTransition_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExitSimulationTransition obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			// Locking on the wrapper serialises concurrent Dispose calls, so only one of them can
			// see the owned flag still set and reach the delete.
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExitSimulationTransition(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The new native object is owned by this wrapper (flag true), so Dispose deletes it.
		/// </summary>
		public ExitSimulationTransition(GlobalId objectId) : this(massmotionPINVOKE.new_ExitSimulationTransition__SWIG_0(GlobalId.getCPtr(objectId)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public ExitSimulationTransition(ExitSimulationTransition exitSimulationTransition) : this(massmotionPINVOKE.new_ExitSimulationTransition__SWIG_1(ExitSimulationTransition.getCPtr(exitSimulationTransition)), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override TransitionType GetTransitionType() {
			// The native value is cast to TransitionType without a range check.
			TransitionType ret = (TransitionType)massmotionPINVOKE.ExitSimulationTransition_GetTransitionType(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public GlobalId GetObject() {
			// Each call builds a new GlobalId wrapper with ownership true, so repeated calls give
			// separate wrappers that each must be disposed.
			GlobalId ret = new GlobalId(massmotionPINVOKE.ExitSimulationTransition_GetObject(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetObject(GlobalId objectId) {
			// Only objectId's native handle crosses the boundary; the caller's wrapper stays as it
			// was.
			massmotionPINVOKE.ExitSimulationTransition_SetObject(swigCPtr, GlobalId.getCPtr(objectId));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public override Transition Clone() {
			// Ownership true is passed when wrapping the clone, so it is freed by the wrapper from
			// instantiateConcreteTransition.
			Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.ExitSimulationTransition_Clone(swigCPtr), true);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
  }

}
