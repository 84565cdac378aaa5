/*
 * Wraps a native elevator trip-time table query so managed code can read and change its agent
 * filter, elevator list, origin and destination stop restrictions, count-in-range mode and view
 * type. Each public method passes the handle in swigCPtr to a matching massmotionPINVOKE entry
 * point, then checks for a pending native exception and rethrows it before using any result.
 * GlobalId lists cross the boundary as a SizedArray of raw handles in both directions. The
 * constructor and Dispose track ownership of this derived pointer separately from the pointer
 * handed to TableQuery.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class AgentElevatorTripTimeTableQuery : TableQuery {
  /// <summary>
  /// Native pointer for this derived type; Dispose replaces it with a zero handle, after which
  /// every method passes that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose cannot delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership (true) of the pointer returned by the upcast call, while
  /// ownership of cPtr itself follows cMemoryOwn.
  /// </summary>
  internal AgentElevatorTripTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentElevatorTripTimeTableQuery obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing a non-zero handle and deleting twice;
    // base.Dispose runs on every call, even when this handle is already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentElevatorTripTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary, so each call checks
    // Pending and rethrows here, discarding ret.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without validation, so an unknown native value becomes an undefined enum
    // value rather than an error.
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // false: the wrapper does not own the returned filter, so disposing it leaves the query's
    // native filter in place.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    // Only the filter's handle is passed; a null filter sends a zero handle.
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElevators(System.Collections.Generic.List<GlobalId> elevatorOrBankGlobalIds) {
    // FromObjects turns each GlobalId into its raw handle; a null item becomes a zero handle
    // through getCPtr.
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetElevators(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(elevatorOrBankGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetElevators() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetElevators(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    // Resizing a null array allocates one of ret.size elements, so a size of 0 gives an empty
    // list, not null.
    System.Array.Resize(ref arr, ret.size);
    // Copies ret.size pointer values from the native buffer; with size 3, items[0] to items[2]
    // land in arr.
    Marshal.Copy(ret.items, arr, 0, ret.size);
    // Each GlobalId is created with ownership (true) of its pointer.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => new GlobalId(cPtr, true)));
  }

  public bool UsesRestrictedOriginStops() {
    bool ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_UsesRestrictedOriginStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetRestrictedOriginStops() {
    // Unpacked the same way as GetElevators.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetRestrictedOriginStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetRestrictedOriginStops(System.Collections.Generic.List<GlobalId> floorGlobalIds) {
    // Same handle conversion as SetElevators.
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetRestrictedOriginStops(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(floorGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseAllOriginStops() {
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetUseAllOriginStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UsesRestrictedDestinationStops() {
    bool ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_UsesRestrictedDestinationStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetRestrictedDestinationStops() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetRestrictedDestinationStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetRestrictedDestinationStops(System.Collections.Generic.List<GlobalId> floorGlobalIds) {
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetRestrictedDestinationStops(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(floorGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseAllDestinationStops() {
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetUseAllDestinationStops(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCountIfInRangeType(AgentCountIfInRangeType rangeType) {
    // The enum crosses as its int value; GetCountIfInRangeType casts it back unchecked.
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetCountIfInRangeType(swigCPtr, (int)rangeType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentCountIfInRangeType GetCountIfInRangeType() {
    int ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetCountIfInRangeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentCountIfInRangeType)ret;
  }

  public void SetTableViewType(ElevatorQueryViewType viewType) {
    // Passed as int, like the count-in-range type.
    massmotionPINVOKE.AgentElevatorTripTimeTableQuery_SetTableViewType(swigCPtr, (int)viewType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorQueryViewType GetTableViewType() {
    int ret = massmotionPINVOKE.AgentElevatorTripTimeTableQuery_GetTableViewType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorQueryViewType)ret;
  }

}

}
