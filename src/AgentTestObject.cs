/*
 * Wraps a native simulation object that carries an agent test, layered on SimObject. It exposes
 * the object's TypeId and gets or sets the held AgentTest through native calls. Disposal releases
 * this class's pointer and then the SimObject base pointer, with SWIGPendingException checked
 * after each call.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgentTestObject : global::Pellenex.MassMotion.SimObject {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// SimObject receives the upcast pointer with ownership true, independent of cMemoryOwn,
        /// which applies only to this class's pointer.
        /// </summary>
        internal AgentTestObject(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTestObject_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument yields a zero handle for native calls.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTestObject obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Clearing the flag first keeps a repeated Dispose from deleting the native
                    // object twice.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTestObject(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // This is called after the derived pointer is released and within the lock, so the
                // SimObject pointer goes last.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TypeId GetTypeId() {
            global::Pellenex.MassMotion.TypeId ret = (global::Pellenex.MassMotion.TypeId)massmotionPINVOKE.AgentTestObject_GetTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentTest GetAgentTest() {
            // The returned test is non-owning, so disposing it does not delete the test held by
            // this object.
            global::Pellenex.MassMotion.AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AgentTestObject_GetAgentTest(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentTest(global::Pellenex.MassMotion.AgentTest agentTest) {
            // The test's pointer is passed directly and a null test is sent as zero; the native
            // setter decides whether it keeps or copies it.
            massmotionPINVOKE.AgentTestObject_SetAgentTest(swigCPtr, global::Pellenex.MassMotion.AgentTest.getCPtr(agentTest));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
