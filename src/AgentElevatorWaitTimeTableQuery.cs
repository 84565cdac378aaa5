/*
 * Wraps a native elevator wait-time table query, exposing its agent filter, elevator list, a
 * single stop restriction, count-in-range mode and view type. Every public method forwards
 * swigCPtr to a massmotionPINVOKE call and then rethrows any exception the native side left
 * pending. GlobalId lists are exchanged as SizedArray handle buffers, and ownership of this
 * derived pointer is tracked apart from the pointer held by TableQuery.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class AgentElevatorWaitTimeTableQuery : TableQuery {
  /// <summary>
  /// Native pointer for this derived type; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so repeated Dispose calls delete at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// TableQuery always owns (true) the upcast pointer; only this derived pointer follows
  /// cMemoryOwn.
  /// </summary>
  internal AgentElevatorWaitTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentElevatorWaitTimeTableQuery obj) {
    // Null maps to a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked so concurrent disposal cannot double-delete; base.Dispose is reached on every call,
    // even after the handle is zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentElevatorWaitTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    // Pending native errors are rethrown before ret is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // false: the caller gets a view of the query's filter, not ownership of it.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElevators(System.Collections.Generic.List<GlobalId> elevatorOrBankGlobalIds) {
    // Each GlobalId becomes its raw handle; a null item becomes zero.
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetElevators(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(elevatorOrBankGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetElevators() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetElevators(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    // A size of 0 yields an empty array and so an empty list.
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    // Returned GlobalId wrappers each own (true) their pointer.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => new GlobalId(cPtr, true)));
  }

  public bool UsesRestrictedStops() {
    bool ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_UsesRestrictedStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetRestrictedStops() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetRestrictedStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    // Same unpacking as GetElevators; each returned GlobalId owns its pointer.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetRestrictedStops(System.Collections.Generic.List<GlobalId> floorGlobalIds) {
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetRestrictedStops(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(floorGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseAllStops() {
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetUseAllStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCountIfInRangeType(AgentCountIfInRangeType rangeType) {
    // Sent as the enum's int value; the getter casts the native int back unchecked.
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetCountIfInRangeType(swigCPtr, (int)rangeType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentCountIfInRangeType GetCountIfInRangeType() {
    int ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetCountIfInRangeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentCountIfInRangeType)ret;
  }

  public void SetTableViewType(ElevatorQueryViewType viewType) {
    massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_SetTableViewType(swigCPtr, (int)viewType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorQueryViewType GetTableViewType() {
    int ret = massmotionPINVOKE.AgentElevatorWaitTimeTableQuery_GetTableViewType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorQueryViewType)ret;
  }

}

}
