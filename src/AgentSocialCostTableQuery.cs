/*
 * Wraps a native social cost table query under TableQuery. It is configured with an agent filter,
 * cost per hour, days per year, and weights for walking, queuing, waiting, processing, stairs up
 * and down, escalators, and an optional custom weight. Apart from the agent filter, these settings
 * are write-only from this class. Each setter forwards one value with this object's handle and
 * then rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentSocialCostTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// As in the other query wrappers here, the base always owns the upcast pointer, while
  /// swigCMemOwnDerived alone decides whether delete_AgentSocialCostTableQuery runs.
  /// </summary>
  internal AgentSocialCostTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentSocialCostTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentSocialCostTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentSocialCostTableQuery(swigCPtr);
        }
        // The handle is zeroed whether or not this layer owned it, so any later call on a disposed
        // query passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentSocialCostTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // The returned filter comes from instantiateConcreteAgentFilter with false passed in, the same
    // flag every agent filter getter in these files uses.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentSocialCostTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed check is made on any of these numbers; for example, a cost per hour of -5 reaches
  /// the native query as is.
  /// </summary>
  public void SetCostPerHour(double costPerHour) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetCostPerHour(swigCPtr, costPerHour);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Days per year is an int, unlike the double cost and weights, so fractional days cannot be
  /// expressed through this call.
  /// </summary>
  public void SetDaysPerYear(int daysPerYear) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetDaysPerYear(swigCPtr, daysPerYear);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWalkingWeight(double walkingWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetWalkingWeight(swigCPtr, walkingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetQueuingWeight(double queuingWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetQueuingWeight(swigCPtr, queuingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWaitingWeight(double waitingWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetWaitingWeight(swigCPtr, waitingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProcessingWeight(double processingWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetProcessingWeight(swigCPtr, processingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStairUpWeight(double stairUpWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetStairUpWeight(swigCPtr, stairUpWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStairDownWeight(double stairDownWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetStairDownWeight(swigCPtr, stairDownWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEscalatorWeight(double escalatorWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetEscalatorWeight(swigCPtr, escalatorWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument and forwards only the handle; the custom weight value and its agent filter
  /// are supplied through the two setters that follow.
  /// </summary>
  public void EnableCustomWeight() {
    massmotionPINVOKE.AgentSocialCostTableQuery_EnableCustomWeight(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomWeight(double customWeight) {
    massmotionPINVOKE.AgentSocialCostTableQuery_SetCustomWeight(swigCPtr, customWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomWeightAgentFilter(AgentFilter customAgentFilter) {
    // A null filter becomes a zero handle through AgentFilter.getCPtr rather than throwing here.
    massmotionPINVOKE.AgentSocialCostTableQuery_SetCustomWeightAgentFilter(swigCPtr, AgentFilter.getCPtr(customAgentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
