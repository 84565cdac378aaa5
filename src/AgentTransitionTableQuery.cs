/*
 * Wraps a native table query over agents passing a transition, holding an agent filter and a
 * transition. Both getters return non-owning wrappers built by the instantiateConcrete helpers,
 * and both setters pass the argument's native pointer. Disposal releases this class's pointer and
 * then the TableQuery base pointer. Every native call is followed by a SWIGPendingException check.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgentTransitionTableQuery : global::Pellenex.MassMotion.TableQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// TableQuery is given ownership of the upcast pointer regardless of cMemoryOwn, which
        /// covers only this class's pointer.
        /// </summary>
        internal AgentTransitionTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTransitionTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null query yields a zero handle.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTransitionTableQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Ownership is cleared before delete_AgentTransitionTableQuery, so repeated
                    // disposal deletes at most once.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTransitionTableQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base dispose follows the derived release, within the lock.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TableQueryTypeId GetTableQueryTypeId() {
            global::Pellenex.MassMotion.TableQueryTypeId ret = (global::Pellenex.MassMotion.TableQueryTypeId)massmotionPINVOKE.AgentTransitionTableQuery_GetTableQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // This is non-owning, so disposing the returned filter deletes nothing natively.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentTransitionTableQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            // A null filter is sent as a zero pointer.
            massmotionPINVOKE.AgentTransitionTableQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTransition(global::Pellenex.MassMotion.Transition transition) {
            // A null transition is sent as a zero pointer through Transition.getCPtr.
            massmotionPINVOKE.AgentTransitionTableQuery_SetTransition(swigCPtr, global::Pellenex.MassMotion.Transition.getCPtr(transition));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::Pellenex.MassMotion.Transition GetTransition() {
            // The transition is wrapped with ownership false, so the returned wrapper never
            // deletes the native transition.
            global::Pellenex.MassMotion.Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.AgentTransitionTableQuery_GetTransition(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
