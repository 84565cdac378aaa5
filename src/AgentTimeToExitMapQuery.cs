/*
 * Wraps a native map query that reports agent time to exit, with an agent filter, a color function
 * and a time range. The getters differ in ownership: the filter wrapper does not own its pointer,
 * while the color function and time range wrappers do. Setters pass the argument's native pointer
 * through getCPtr, so null arguments arrive as zero pointers. Disposal frees the derived pointer,
 * then the MapQuery base pointer, and SWIGPendingException is checked after every native call.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgentTimeToExitMapQuery : global::Pellenex.MassMotion.MapQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// MapQuery always gets ownership of the upcast pointer, while cMemoryOwn governs only this
        /// class's own pointer.
        /// </summary>
        internal AgentTimeToExitMapQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTimeToExitMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTimeToExitMapQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The ownership flag is reset before delete_AgentTimeToExitMapQuery, so a
                    // later Dispose or the finalizer cannot free the object again.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTimeToExitMapQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base release happens inside the lock, after the derived pointer is cleared.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.MapQueryTypeId GetMapQueryTypeId() {
            global::Pellenex.MassMotion.MapQueryTypeId ret = (global::Pellenex.MassMotion.MapQueryTypeId)massmotionPINVOKE.AgentTimeToExitMapQuery_GetMapQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // Ownership false means disposing the returned filter does not delete the query's
            // native filter.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentTimeToExitMapQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            massmotionPINVOKE.AgentTimeToExitMapQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetColorFunction(global::Pellenex.MassMotion.ColorFunction colorFunction) {
            // A null colorFunction becomes a zero pointer through ColorFunction.getCPtr.
            massmotionPINVOKE.AgentTimeToExitMapQuery_SetColorFunction(swigCPtr, global::Pellenex.MassMotion.ColorFunction.getCPtr(colorFunction));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::Pellenex.MassMotion.ColorFunction GetColorFunction() {
            global::System.IntPtr cPtr = massmotionPINVOKE.AgentTimeToExitMapQuery_GetColorFunction(swigCPtr);
            // A zero native pointer yields null; otherwise the wrapper owns the pointer, so the
            // caller should dispose it. The pending-exception check runs after the wrapper is
            // built.
            global::Pellenex.MassMotion.ColorFunction ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Pellenex.MassMotion.ColorFunction(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.TimeRange GetTimeRange() {
            // Unlike GetColorFunction, this has no zero check, and the TimeRange is always wrapped
            // with ownership true.
            global::Pellenex.MassMotion.TimeRange ret = new global::Pellenex.MassMotion.TimeRange(massmotionPINVOKE.AgentTimeToExitMapQuery_GetTimeRange(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTimeRange(global::Pellenex.MassMotion.TimeRange timeRange) {
            // A null timeRange is passed as a zero pointer.
            massmotionPINVOKE.AgentTimeToExitMapQuery_SetTimeRange(swigCPtr, global::Pellenex.MassMotion.TimeRange.getCPtr(timeRange));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
