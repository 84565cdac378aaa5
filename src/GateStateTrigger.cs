/*
 * Wraps a native gate-state trigger built on a single gated object id, a gate state direction and
 * an agent access setting. It sits on the Trigger base in the same layered way: the base gets an
 * upcast pointer and this class keeps its own. Every native call is followed by a
 * pending-exception check that rethrows the error on the managed side.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class GateStateTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Base ownership is fixed at true; cMemoryOwn applies only to the derived handle stored below.
  /// </summary>
  internal GateStateTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.GateStateTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GateStateTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle before handing over to the base, all under one lock. Once this
  /// handle is zeroed, a repeated call skips the delete here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_GateStateTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null gatedObjectId reaches native code as IntPtr.Zero through GlobalId.getCPtr.
  /// </summary>
  public GateStateTrigger(GlobalId gatedObjectId) : this(massmotionPINVOKE.new_GateStateTrigger__SWIG_0(GlobalId.getCPtr(gatedObjectId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateTrigger(GlobalId gatedObjectId, GateStateDirection directionType, AgentAccess agentAccess) : this(massmotionPINVOKE.new_GateStateTrigger__SWIG_1(GlobalId.getCPtr(gatedObjectId), (int)directionType, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateTrigger(GateStateTrigger gateStateTrigger) : this(massmotionPINVOKE.new_GateStateTrigger__SWIG_2(GateStateTrigger.getCPtr(gateStateTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.GateStateTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetGatedObject() {
    // Each call wraps the returned pointer in a new GlobalId marked as owner, so disposing that
    // GlobalId calls delete_GlobalId on the pointer.
    GlobalId ret = new GlobalId(massmotionPINVOKE.GateStateTrigger_GetGatedObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGatedObject(GlobalId gatedObjectId) {
    massmotionPINVOKE.GateStateTrigger_SetGatedObject(swigCPtr, GlobalId.getCPtr(gatedObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateDirection GetGateStateDirection() {
    // The native int is cast straight to GateStateDirection, with no check that it matches a named
    // member.
    GateStateDirection ret = (GateStateDirection)massmotionPINVOKE.GateStateTrigger_GetGateStateDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGateStateDirection(GateStateDirection directionType) {
    massmotionPINVOKE.GateStateTrigger_SetGateStateDirection(swigCPtr, (int)directionType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAccess GetAgentAccess() {
    AgentAccess ret = (AgentAccess)massmotionPINVOKE.GateStateTrigger_GetAgentAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAccess(AgentAccess agentAccess) {
    massmotionPINVOKE.GateStateTrigger_SetAgentAccess(swigCPtr, (int)agentAccess);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    // The cloned pointer goes through instantiateConcreteTrigger with ownership true and comes
    // back typed as Trigger.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.GateStateTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
