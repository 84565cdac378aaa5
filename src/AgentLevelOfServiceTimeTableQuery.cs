/*
 * Wraps a native level-of-service time table query behind the TableQuery base, forwarding each
 * call through massmotionPINVOKE with this instance's own handle. After every native call, any
 * pending native exception is rethrown before the result is used. Dispose releases this layer's
 * pointer before handing over to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentLevelOfServiceTimeTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership always set to true, while this layer
  /// records the caller's cMemoryOwn separately in swigCMemOwnDerived.
  /// </summary>
  internal AgentLevelOfServiceTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentLevelOfServiceTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentLevelOfServiceTimeTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle on the first pass makes any later Dispose call skip the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentLevelOfServiceTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentLevelOfServiceTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentLevelOfServiceTimeTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentLevelOfServiceTimeTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
