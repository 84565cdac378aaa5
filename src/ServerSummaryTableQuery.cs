/*
 * Exposes a native server-summary table query as a managed TableQuery. Callers configure it by
 * setting servers, simulation run ids, an agent filter and an aggregation type, each forwarded
 * through massmotionPINVOKE on swigCPtr. The id lists are read back as GlobalId wrappers that own
 * their pointers. SetSimulationRunId overrides the base setter, while the list form belongs to
 * this class. Every public call rethrows any exception the native side left pending.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ServerSummaryTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always takes the upcast pointer with true; cMemoryOwn sets whether Dispose here
  /// deletes the query.
  /// </summary>
  internal ServerSummaryTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerSummaryTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServerSummaryTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after it, all under the lock, so
  /// only the first Dispose can reach delete_ServerSummaryTableQuery.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerSummaryTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.ServerSummaryTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter GetAgentFilter() {
    // Unlike the GlobalId getters, this wrapper is created with false as its ownership flag, and
    // the result is typed as the base AgentFilter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.ServerSummaryTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.ServerSummaryTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetServers(System.Collections.Generic.List<GlobalId> serverGlobalIds) {
    // Each GlobalId becomes its raw handle in the array handed over; SetServer below takes a
    // single id instead.
    massmotionPINVOKE.ServerSummaryTableQuery_SetServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetServer(GlobalId globalId) {
    massmotionPINVOKE.ServerSummaryTableQuery_SetServer(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetServerIds() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerSummaryTableQuery_GetServerIds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    // For a ret.size of 2, an array of two slots is allocated and filled from ret.items, and each
    // pointer is wrapped as a GlobalId that owns it.
    Array.Resize<System.IntPtr>(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetAggregationType(AggregationType aggregationType) {
    massmotionPINVOKE.ServerSummaryTableQuery_SetAggregationType(swigCPtr, (int)aggregationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AggregationType GetAggregationType() {
    // The returned int is cast to AggregationType without a check against the enum's defined
    // members.
    AggregationType ret = (AggregationType)massmotionPINVOKE.ServerSummaryTableQuery_GetAggregationType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetSimulationRunId(GlobalId globalId) {
    // Overrides the base single-run setter; the native call receives only the id's handle.
    massmotionPINVOKE.ServerSummaryTableQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSimulationRunIds(System.Collections.Generic.List<GlobalId> globalIds) {
    massmotionPINVOKE.ServerSummaryTableQuery_SetSimulationRunIds(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetSimulationRunIds() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerSummaryTableQuery_GetSimulationRunIds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    Array.Resize<System.IntPtr>(ref ptrs, ret.size);
    // These are the same copy-and-wrap steps as GetServerIds, applied to the run ids.
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

}
}
