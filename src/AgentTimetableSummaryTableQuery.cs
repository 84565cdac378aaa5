/*
 * Wraps a native table query that summarizes agents against a timetable, with an agent filter, an
 * optional filter by reference events, and a list of event names. The timetable is exchanged as a
 * GlobalId wrapper, and the event names cross as a SizedArray of native strings in both
 * directions. Disposal frees this class's pointer and then the TableQuery base pointer, under a
 * lock. SWIGPendingException is checked after every native call, so native errors are thrown only
 * after the call has returned.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    public class AgentTimetableSummaryTableQuery : global::Pellenex.MassMotion.TableQuery {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base owns the upcast pointer unconditionally, while cMemoryOwn applies only to this
        /// class's own pointer.
        /// </summary>
        internal AgentTimetableSummaryTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgentTimetableSummaryTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null query maps to a zero handle.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTimetableSummaryTableQuery obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Clearing the flag before the delete keeps repeated disposal from freeing the
                    // native query twice.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgentTimetableSummaryTableQuery(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base pointer is released last, still inside the lock.
                base.Dispose(disposing);
            }
        }

        public override global::Pellenex.MassMotion.TableQueryTypeId GetTableQueryTypeId() {
            global::Pellenex.MassMotion.TableQueryTypeId ret = (global::Pellenex.MassMotion.TableQueryTypeId)massmotionPINVOKE.AgentTimetableSummaryTableQuery_GetTableQueryTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::Pellenex.MassMotion.AgentFilter GetAgentFilter() {
            // The filter wrapper has ownership false, so disposing it leaves the native filter in
            // place.
            global::Pellenex.MassMotion.AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentTimetableSummaryTableQuery_GetAgentFilter(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentFilter(global::Pellenex.MassMotion.AgentFilter agentFilter) {
            massmotionPINVOKE.AgentTimetableSummaryTableQuery_SetAgentFilter(swigCPtr, global::Pellenex.MassMotion.AgentFilter.getCPtr(agentFilter));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::Pellenex.MassMotion.GlobalId GetTimetable() {
            // The GlobalId is always wrapped with ownership true and without a zero check, so the
            // caller is responsible for disposing it.
            global::Pellenex.MassMotion.GlobalId ret = new global::Pellenex.MassMotion.GlobalId(massmotionPINVOKE.AgentTimetableSummaryTableQuery_GetTimetable(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTimetable(global::Pellenex.MassMotion.GlobalId timetableId) {
            // A null timetableId is passed as a zero pointer.
            massmotionPINVOKE.AgentTimetableSummaryTableQuery_SetTimetable(swigCPtr, global::Pellenex.MassMotion.GlobalId.getCPtr(timetableId));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsFilterByReferenceEvents() {
            bool ret = massmotionPINVOKE.AgentTimetableSummaryTableQuery_IsFilterByReferenceEvents(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetFilterByReferenceEvents(bool filterByEvents) {
            // This sets only the flag; the names used for filtering are set separately with
            // SetReferenceEventNames.
            massmotionPINVOKE.AgentTimetableSummaryTableQuery_SetFilterByReferenceEvents(swigCPtr, filterByEvents);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::System.Collections.Generic.List<string> GetReferenceEventNames() {
            // result.items is read as result.size consecutive native string pointers.
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.AgentTimetableSummaryTableQuery_GetReferenceEventNames(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] array = null;
            // Resizing a null array creates one of result.size elements, so a size of 0 returns an
            // empty list.
            Array.Resize(ref array, result.size);
            Marshal.Copy(result.items, array, 0, result.size);
            // Each pointer is read as an ANSI string, and PtrToStringAnsi returns null for a zero
            // pointer. Two names give a two-element list in native order.
            return array.Select(cPtr => Marshal.PtrToStringAnsi(cPtr)).ToList();
        }

        public void SetReferenceEventNames(global::System.Collections.Generic.List<string> referenceEventNames) {
            // The managed list is converted into a SizedArray before the call; the order of the
            // list is the order passed to native code.
            massmotionPINVOKE.AgentTimetableSummaryTableQuery_SetReferenceEventNames(swigCPtr, new massmotionPINVOKE.SizedArray(referenceEventNames));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearReferenceEventNames() {
            // The names are cleared on the native side only, and the filter flag is left
            // unchanged.
            massmotionPINVOKE.AgentTimetableSummaryTableQuery_ClearReferenceEventNames(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
