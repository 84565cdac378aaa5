/*
 * Wraps a native summary table query as a TableQuery that exposes its type id and its agent
 * filter. The wrapper holds its own native pointer alongside the upcast pointer kept by the base.
 * Disposal frees the derived pointer and then the base pointer, under a lock. Each native call is
 * followed by a SWIGPendingException check that rethrows native errors.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgentSummaryTableQuery : global::Pellenex.MassMotion.TableQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is always handed ownership of the upcast pointer, while cMemoryOwn controls
        /// only whether this class deletes its own pointer.
        /// </summary>
        internal AgentSummaryTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentSummaryTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null query maps to a zero handle, which native code receives as a null pointer.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentSummaryTableQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Ownership is cleared before delete_AgentSummaryTableQuery, so a second
                    // Dispose call cannot free the same object again.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentSummaryTableQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base dispose runs last and inside the same lock, releasing the upcast
                // pointer after the derived one.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TableQueryTypeId GetTableQueryTypeId() {
            global::Pellenex.MassMotion.TableQueryTypeId ret = (global::Pellenex.MassMotion.TableQueryTypeId)massmotionPINVOKE.AgentSummaryTableQuery_GetTableQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // The filter wrapper is built with ownership false, so disposing the returned
            // AgentFilter deletes nothing natively.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentSummaryTableQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            // The filter's native pointer is passed, not a copy made here; a null filter is sent
            // as a zero pointer.
            massmotionPINVOKE.AgentSummaryTableQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
