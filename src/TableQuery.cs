/*
 * Describes a query over one simulation run and a time range, and turns it into a Table when
 * Evaluate is called. It derives from SimObject and splits ownership the same way as the tally
 * wrappers: a subclass pointer it may own, and an upcast pointer the base always owns. The getters
 * build a fresh owning wrapper on each call, so two calls return two separate objects.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {
    public class TableQuery : SimObject {
        private HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        internal TableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TableQuery_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TableQuery obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the owned subclass pointer once, then passes the rest of the cleanup to
        /// SimObject.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwnDerived) {
                  swigCMemOwnDerived = false;
                  massmotionPINVOKE.delete_TableQuery(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
    	
    	public override TypeId GetTypeId() {
    		int ret = massmotionPINVOKE.TableQuery_GetTypeId(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return (TypeId)ret;
    	}
    	
    	/// <summary>
    	/// Virtual, so callers holding a TableQuery reference get a subclass override's answer; the
    	/// native int is cast without a check.
    	/// </summary>
    	public virtual TableQueryTypeId GetTableQueryTypeId() {
    		int ret = massmotionPINVOKE.TableQuery_GetTableQueryTypeId(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return (TableQueryTypeId)ret;
    	}
    	
    	public Table Evaluate() {
    		IntPtr cPtr = massmotionPINVOKE.TableQuery_Evaluate(swigCPtr);
    		// A zero pointer from native code gives null instead of a wrapper; otherwise the new
    		// Table owns the result and the caller should Dispose it.
    		Table ret = (cPtr == IntPtr.Zero) ? null : new Table(cPtr, true);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public GlobalId GetSimulationRunId() {
    		// Creates a new owning GlobalId on each call.
    		GlobalId ret = new GlobalId(massmotionPINVOKE.TableQuery_GetSimulationRunId(swigCPtr), true);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	/// <summary>
    	/// Virtual, unlike SetTimeRange, so a subclass override decides how the run id is applied.
    	/// </summary>
    	public virtual void SetSimulationRunId(GlobalId globalId) {
    		massmotionPINVOKE.TableQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    	}
    	
    	public TimeRange GetTimeRange() {
    		// Creates a new owning TimeRange on each call, as GetSimulationRunId does.
    		TimeRange ret = new TimeRange(massmotionPINVOKE.TableQuery_GetTimeRange(swigCPtr), true);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public void SetTimeRange(TimeRange timeRange) {
    		massmotionPINVOKE.TableQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    	}
    	
    }
}
