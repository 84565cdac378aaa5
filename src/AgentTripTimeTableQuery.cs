/*
 * Wraps a native table query of agent trip times, holding an agent filter and a trip. The filter
 * getter returns a non-owning wrapper, while the trip getter returns an owning wrapper or null.
 * Disposal frees this class's pointer and then the TableQuery base pointer, under a lock.
 * SWIGPendingException is checked after each native call.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgentTripTimeTableQuery : global::Pellenex.MassMotion.TableQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is always handed ownership of the upcast pointer, and cMemoryOwn governs only
        /// this class's pointer.
        /// </summary>
        internal AgentTripTimeTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTripTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTripTimeTableQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The flag is cleared before the delete, so a second Dispose or the finalizer
                    // cannot free the query twice.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTripTimeTableQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base pointer is freed last, inside the same lock.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TableQueryTypeId GetTableQueryTypeId() {
            global::Pellenex.MassMotion.TableQueryTypeId ret = (global::Pellenex.MassMotion.TableQueryTypeId)massmotionPINVOKE.AgentTripTimeTableQuery_GetTableQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // Ownership false means disposing the returned filter leaves the native filter
            // untouched.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentTripTimeTableQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            // A null filter is passed as a zero pointer.
            massmotionPINVOKE.AgentTripTimeTableQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTrip(global::Pellenex.MassMotion.Trip trip) {
            // A null trip is passed as a zero pointer through Trip.getCPtr.
            massmotionPINVOKE.AgentTripTimeTableQuery_SetTrip(swigCPtr, global::Pellenex.MassMotion.Trip.getCPtr(trip));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::Pellenex.MassMotion.Trip GetTrip() {
            global::System.IntPtr cPtr = massmotionPINVOKE.AgentTripTimeTableQuery_GetTrip(swigCPtr);
            // A zero native pointer returns null; otherwise the Trip wrapper owns the pointer and
            // deletes it on dispose, unlike the filter returned by GetAgentFilter.
            global::Pellenex.MassMotion.Trip ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Pellenex.MassMotion.Trip(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
