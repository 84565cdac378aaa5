/*
 * Wraps a native broadcast simulation object and exposes getters and setters for its trigger
 * range, agent action, optional agent test and optional zone. The constructor gives the base
 * SimObject the upcast pointer with ownership always true and keeps its own flag for the derived
 * pointer. Dispose deletes the derived object only when owned and then always calls base.Dispose.
 * Object getters build wrappers with ownership false, except GetZone, which returns an owned
 * GlobalId. Every call rethrows a pending native exception before returning.
 */
using System;

namespace Pellenex.MassMotion
{
public class Broadcast : SimObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Broadcast(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Broadcast_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(Broadcast obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is zeroed whether or not this wrapper owned the object, so later calls on this
  /// wrapper pass a null pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Broadcast(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    // The native int is cast to TypeId without validation, so an unknown value yields an undefined
    // enum value rather than an exception.
    int ret = massmotionPINVOKE.Broadcast_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public TriggerRange GetTriggerRange() {
    // Passes false as the ownership flag, so the returned wrapper is not marked as owning the
    // range held by this broadcast.
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.Broadcast_GetTriggerRange(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTriggerRange(TriggerRange triggerRange) {
    massmotionPINVOKE.Broadcast_SetTriggerRange(swigCPtr, TriggerRange.getCPtr(triggerRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasAgentTest is its own native call, and GetAgentTest does not consult it first.
  /// </summary>
  public bool HasAgentTest() {
    bool ret = massmotionPINVOKE.Broadcast_HasAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTest GetAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Broadcast_GetAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentTest(AgentTest agentTest) {
    massmotionPINVOKE.Broadcast_SetAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAgentTest() {
    massmotionPINVOKE.Broadcast_ClearAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasZone() {
    bool ret = massmotionPINVOKE.Broadcast_HasZone(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetZone() {
    // Unlike the other getters, this one returns the zone id as a new GlobalId that the caller
    // owns.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Broadcast_GetZone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZone(GlobalId zoneId) {
    // A null zoneId becomes a zero handle through getCPtr before it reaches the native setter.
    massmotionPINVOKE.Broadcast_SetZone(swigCPtr, GlobalId.getCPtr(zoneId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearZone() {
    massmotionPINVOKE.Broadcast_ClearZone(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAction GetAgentAction() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Broadcast_GetAgentAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAction(AgentAction agentAction) {
    massmotionPINVOKE.Broadcast_SetAgentAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
