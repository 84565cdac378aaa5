/*
 * Wraps a native origin-destination social-cost table query. Its settings are an aggregation mode,
 * a display mode, a cost per hour, a days-per-year count, and per-activity weights for walking,
 * queuing, waiting, processing, stairs up and down and escalators. It also accepts an optional
 * custom weight limited by an agent filter. Setters forward values, with enums cast to int, and
 * the two getters cast the native int back. Ownership follows the split used by the other matrix
 * queries: the base holds an owned upcast pointer, and this class holds the derived pointer with
 * its own flag.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationOriginDestinationSocialCostTableQuery : OriginDestinationMatrixTableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership of the upcast pointer. The cMemoryOwn argument affects only
  /// the derived pointer's flag.
  /// </summary>
  internal SimulationOriginDestinationSocialCostTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationOriginDestinationSocialCostTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The native object is deleted through its derived type, and only when this wrapper owns
          // it.
          massmotionPINVOKE.delete_SimulationOriginDestinationSocialCostTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base clean-up runs on every call, inside the same lock.
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAggregationType(AggregationType aggregationType) {
    // The enum is passed as its underlying int. C# casts do not validate, so an undeclared value
    // goes through unchanged.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetAggregationType(swigCPtr, (int)aggregationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AggregationType GetAggregationType() {
    // The cast back does not validate either, so a native int that the enum does not name comes
    // back as an unnamed enum value rather than an exception.
    AggregationType ret = (AggregationType)massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_GetAggregationType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSocialCostDisplayType(SocialCostDisplayType socialCostDisplayType) {
    // Passed as an int, the same way as the aggregation type.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetSocialCostDisplayType(swigCPtr, (int)socialCostDisplayType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SocialCostDisplayType GetSocialCostDisplayType() {
    // Converted back without validation, like GetAggregationType.
    SocialCostDisplayType ret = (SocialCostDisplayType)massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_GetSocialCostDisplayType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCostPerHour(double costPerHour) {
    // Passed straight to the native side as a double, with no range check here.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetCostPerHour(swigCPtr, costPerHour);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDaysPerYear(int daysPerYear) {
    // Takes a whole number of days. Negative or zero values are not rejected on the managed side.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetDaysPerYear(swigCPtr, daysPerYear);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWalkingWeight(double walkingWeight) {
    // This weight and the ones below it are plain doubles forwarded as given, with no clamping or
    // normalisation here.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetWalkingWeight(swigCPtr, walkingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetQueuingWeight(double queuingWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetQueuingWeight(swigCPtr, queuingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWaitingWeight(double waitingWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetWaitingWeight(swigCPtr, waitingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProcessingWeight(double processingWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetProcessingWeight(swigCPtr, processingWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStairUpWeight(double stairUpWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetStairUpWeight(swigCPtr, stairUpWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStairDownWeight(double stairDownWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetStairDownWeight(swigCPtr, stairDownWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEscalatorWeight(double escalatorWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetEscalatorWeight(swigCPtr, escalatorWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void EnableCustomWeight() {
    // Takes no value. The weight and its agent filter are supplied by the two methods that follow.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_EnableCustomWeight(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomWeight(double customWeight) {
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetCustomWeight(swigCPtr, customWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomWeightAgentFilter(AgentFilter customAgentFilter) {
    // A null filter reaches the native side as a zero pointer through getCPtr.
    massmotionPINVOKE.SimulationOriginDestinationSocialCostTableQuery_SetCustomWeightAgentFilter(swigCPtr, AgentFilter.getCPtr(customAgentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
