/*
 * Wraps a native exit task that can only be created with default settings. Beyond its own pointer,
 * ownership flag and disposal, all behaviour comes from the Task base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExitTask : Task {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExitTask(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitTask_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExitTask obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExitTask(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The fresh native object is owned by this wrapper, so Dispose deletes it.
		/// </summary>
		public ExitTask() : this(massmotionPINVOKE.new_ExitTask(), true) {
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

  }

}
