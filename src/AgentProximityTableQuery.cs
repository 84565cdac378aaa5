/*
 * Wraps a native proximity table query under TableQuery, with settings for view type, agent
 * filters, proximity distance, obstacle handling and interaction duration limits. One-way
 * interaction views use separate subject and target filters, which are set together in one call
 * alongside the single agent filter. Each getter and setter forwards this object's handle to
 * massmotionPINVOKE and then rethrows any exception the native side left pending. As a result,
 * values are returned only after a successful call.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentProximityTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership fixed to true; cMemoryOwn only governs the
  /// derived pointer deleted in Dispose.
  /// </summary>
  internal AgentProximityTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentProximityTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentProximityTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the handle
    // check and deleting the same native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentProximityTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentProximityTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  /// <summary>
  /// The native int is cast straight to AgentProximityTableViewType; C# performs no range check on
  /// enum casts, so an unknown value comes back as an undefined member rather than an error.
  /// </summary>
  public AgentProximityTableViewType GetViewType() {
    int ret = massmotionPINVOKE.AgentProximityTableQuery_GetViewType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentProximityTableViewType)ret;
  }

  public void SetViewType(AgentProximityTableViewType viewType) {
    // The enum travels to the native side as its underlying int value.
    massmotionPINVOKE.AgentProximityTableQuery_SetViewType(swigCPtr, (int)viewType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentProximityTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentProximityTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOneWayInteractionView() {
    bool ret = massmotionPINVOKE.AgentProximityTableQuery_IsOneWayInteractionView(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subject and target filters have separate getters but only one combined setter, so changing one
  /// means passing the other back in as well.
  /// </summary>
  public AgentFilter GetOneWayInteractionSubjectAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentProximityTableQuery_GetOneWayInteractionSubjectAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter GetOneWayInteractionTargetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentProximityTableQuery_GetOneWayInteractionTargetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOneWayInteractionViewAgentFilters(AgentFilter subjectAgentFilter, AgentFilter targetAgentFilter) {
    // Both filters are converted to handles in a single call; a null filter arrives as a zero
    // handle.
    massmotionPINVOKE.AgentProximityTableQuery_SetOneWayInteractionViewAgentFilters(swigCPtr, AgentFilter.getCPtr(subjectAgentFilter), AgentFilter.getCPtr(targetAgentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetProximityDistance() {
    double ret = massmotionPINVOKE.AgentProximityTableQuery_GetProximityDistance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distance is passed through unchanged; no bounds are enforced here, so a negative or zero
  /// value is left to the native side.
  /// </summary>
  public void SetProximityDistance(double distance) {
    massmotionPINVOKE.AgentProximityTableQuery_SetProximityDistance(swigCPtr, distance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read back from the native object each time, since this class keeps no managed copy
  /// of it.
  /// </summary>
  public bool IsIgnoreObstacles() {
    bool ret = massmotionPINVOKE.AgentProximityTableQuery_IsIgnoreObstacles(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreObstacles(bool ignoreObstacles) {
    massmotionPINVOKE.AgentProximityTableQuery_SetIgnoreObstacles(swigCPtr, ignoreObstacles);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMinInteractionDurationInSeconds() {
    double ret = massmotionPINVOKE.AgentProximityTableQuery_GetMinInteractionDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Durations are plain seconds held as doubles, for example 1.5 for one and a half seconds, and
  /// are passed on without conversion.
  /// </summary>
  public void SetMinInteractionDurationInSeconds(double minDuration) {
    massmotionPINVOKE.AgentProximityTableQuery_SetMinInteractionDurationInSeconds(swigCPtr, minDuration);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMaxGapDurationInSeconds() {
    double ret = massmotionPINVOKE.AgentProximityTableQuery_GetMaxGapDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the minimum duration, no managed check ties the maximum gap to the other settings
  /// before the value is passed on.
  /// </summary>
  public void SetMaxGapDurationInSeconds(double maxDuration) {
    massmotionPINVOKE.AgentProximityTableQuery_SetMaxGapDurationInSeconds(swigCPtr, maxDuration);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
