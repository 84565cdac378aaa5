/*
 * Wraps a native cordon transition object so managed code can create one for a cordon id, copy it,
 * read or replace its cordon, and clone it as a Transition. Each public call hands swigCPtr to a
 * massmotionPINVOKE entry point and then checks SWIGPendingException, so an error raised natively
 * is thrown as a managed exception once the call returns. Dispose deletes this level's native
 * object only when this wrapper owns it, then always defers to Transition's Dispose.
 */
namespace Pellenex.MassMotion {
    using System;

    public class CordonTransition: Transition {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private new bool swigCMemOwnDerived;
        /// <summary>
        /// The base class gets the pointer after CordonTransition_SWIGSmartPtrUpcast, with
        /// ownership passed as true, while this level's flag follows cMemoryOwn; the hiding
        /// swigCMemOwnDerived field lets each level keep its own flag beside its own handle.
        /// </summary>
        internal CordonTransition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CordonTransition_SWIGSmartPtrUpcast(cPtr), true) {
            this.swigCMemOwnDerived = cMemoryOwn;
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CordonTransition obj) {
            // A null wrapper maps to a zero handle, so passing null to a native call sends a null
            // pointer rather than failing here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // The flag is cleared before the delete and the handle is zeroed afterwards, so a
                // second Dispose skips the native delete; base.Dispose still runs on every call,
                // inside the lock.
                if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(this.swigCMemOwnDerived) {
                        this.swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_CordonTransition(this.swigCPtr);
                    }
                    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public CordonTransition(GlobalId cordonID) : this(massmotionPINVOKE.new_CordonTransition__SWIG_0(GlobalId.getCPtr(cordonID)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public CordonTransition(CordonTransition cordonTransition) : this(massmotionPINVOKE.new_CordonTransition__SWIG_1(CordonTransition.getCPtr(cordonTransition)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override TransitionType GetTransitionType() {
            int ret = massmotionPINVOKE.CordonTransition_GetTransitionType(this.swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TransitionType)ret;
        }

        public GlobalId GetCordon() {
            GlobalId ret = new GlobalId(massmotionPINVOKE.CordonTransition_GetCordon(this.swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCordon(GlobalId cordonID) {
            massmotionPINVOKE.CordonTransition_SetCordon(this.swigCPtr, GlobalId.getCPtr(cordonID));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Transition Clone() {
            Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.CordonTransition_Clone(this.swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
