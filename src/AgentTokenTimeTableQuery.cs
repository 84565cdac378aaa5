/*
 * Wraps a native table query that reports agent token times, with an agent filter and a list of
 * token ids. The tokens are set as a SizedArray of native GlobalId pointers built from the managed
 * list. Disposal frees this class's pointer and then the TableQuery base pointer. Each native call
 * is followed by a SWIGPendingException check.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public class AgentTokenTimeTableQuery : global::Pellenex.MassMotion.TableQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base always owns the upcast pointer, and cMemoryOwn controls only whether this class
        /// deletes its own pointer.
        /// </summary>
        internal AgentTokenTimeTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTokenTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle for native calls.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTokenTimeTableQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The flag is reset first, so a second Dispose cannot delete the object again.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTokenTimeTableQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base pointer is released after the derived one, inside the same lock.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TableQueryTypeId GetTableQueryTypeId() {
            global::Pellenex.MassMotion.TableQueryTypeId ret = (global::Pellenex.MassMotion.TableQueryTypeId)massmotionPINVOKE.AgentTokenTimeTableQuery_GetTableQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // The filter is returned without ownership, so disposing it does not affect the query.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentTokenTimeTableQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            // A null filter is passed as a zero pointer.
            massmotionPINVOKE.AgentTokenTimeTableQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTokens(global::System.Collections.Generic.List<global::Pellenex.MassMotion.GlobalId> tokenGlobalIds) {
            // Each GlobalId contributes its raw handle through getCPtr, so a null entry becomes a
            // zero pointer at its position. A list of three ids yields a three-element array in
            // list order.
            massmotionPINVOKE.AgentTokenTimeTableQuery_SetTokens(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(tokenGlobalIds, item => global::Pellenex.MassMotion.GlobalId.getCPtr(item).Handle));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
