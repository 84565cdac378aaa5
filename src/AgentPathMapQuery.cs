/*
 * Wraps a native path map query under the MapQuery base, exposing the agent filter and time range
 * it reads from and writes to. Each accessor forwards this object's handle to massmotionPINVOKE
 * and then rethrows any pending native exception. Disposal frees the derived pointer first and
 * then lets the base dispose its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentPathMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Ownership is split: the base always owns the upcast pointer, and swigCMemOwnDerived alone
  /// decides whether Dispose deletes the derived one.
  /// </summary>
  internal AgentPathMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentPathMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentPathMapQuery obj) {
    // A null query maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentPathMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.AgentPathMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentPathMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentPathMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeRange GetTimeRange() {
    // TimeRange is wrapped with true as its second argument, unlike the agent filter getter above,
    // which passes false.
    TimeRange ret = new TimeRange(massmotionPINVOKE.AgentPathMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.AgentPathMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
