/*
 * Exposes a native server-state trigger as a managed Trigger that holds a single server id plus a
 * ServerAccessPoint and an AgentAccess setting. Each getter and setter forwards to
 * massmotionPINVOKE on swigCPtr and then rethrows any native exception left pending. As with the
 * other wrappers, the base gets an upcast pointer, and swigCMemOwnDerived decides whether Dispose
 * deletes the derived native object.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ServerStateTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Base ownership is always true here; cMemoryOwn alone controls the delete in Dispose.
  /// </summary>
  internal ServerStateTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerStateTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServerStateTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes the check, delete and reset one step. After the first call the zero handle
  /// means later calls only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerStateTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ServerStateTrigger(GlobalId serverId) : this(massmotionPINVOKE.new_ServerStateTrigger__SWIG_0(GlobalId.getCPtr(serverId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both enums are passed to the native constructor as their int values.
  /// </summary>
  public ServerStateTrigger(GlobalId serverId, ServerAccessPoint accessPoint, AgentAccess agentAccess) : this(massmotionPINVOKE.new_ServerStateTrigger__SWIG_1(GlobalId.getCPtr(serverId), (int)accessPoint, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerStateTrigger(ServerStateTrigger serverStateTrigger) : this(massmotionPINVOKE.new_ServerStateTrigger__SWIG_2(ServerStateTrigger.getCPtr(serverStateTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.ServerStateTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetServer() {
    // The returned GlobalId is built with true, so each call yields a new wrapper that owns the
    // pointer the native getter returned.
    GlobalId ret = new GlobalId(massmotionPINVOKE.ServerStateTrigger_GetServer(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetServer(GlobalId serverId) {
    massmotionPINVOKE.ServerStateTrigger_SetServer(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerAccessPoint GetServerAccessPoint() {
    // The int from the native side is cast to ServerAccessPoint without checking that it names a
    // defined member; GetAgentAccess below does the same for AgentAccess.
    ServerAccessPoint ret = (ServerAccessPoint)massmotionPINVOKE.ServerStateTrigger_GetServerAccessPoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetServerAccessPoint(ServerAccessPoint accessPoint) {
    massmotionPINVOKE.ServerStateTrigger_SetServerAccessPoint(swigCPtr, (int)accessPoint);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAccess GetAgentAccess() {
    AgentAccess ret = (AgentAccess)massmotionPINVOKE.ServerStateTrigger_GetAgentAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAccess(AgentAccess agentAccess) {
    massmotionPINVOKE.ServerStateTrigger_SetAgentAccess(swigCPtr, (int)agentAccess);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    // The clone comes back typed as the base Trigger, with true passed as its ownership flag.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.ServerStateTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
