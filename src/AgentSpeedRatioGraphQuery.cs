/*
 * Wraps a native speed ratio graph query under GraphQuery, exposing the agent filter and a
 * write-only color function. Calls go through massmotionPINVOKE with this object's handle, and
 * each is followed by a check that rethrows a pending native exception. Dispose frees the derived
 * pointer before the base cleans up its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentSpeedRatioGraphQuery : GraphQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer is given to the base with ownership set to true; the caller's cMemoryOwn is
  /// kept only for the derived pointer.
  /// </summary>
  internal AgentSpeedRatioGraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentSpeedRatioGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentSpeedRatioGraphQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentSpeedRatioGraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GraphQueryTypeId GetGraphQueryTypeId() {
    // An unlisted native value still casts to GraphQueryTypeId without error, since enum casts in
    // C# are unchecked.
    int ret = massmotionPINVOKE.AgentSpeedRatioGraphQuery_GetGraphQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GraphQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentSpeedRatioGraphQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentSpeedRatioGraphQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpeedRatioColorFunction(ColorFunction colorFunction) {
    // Only the color function's handle crosses over; a null function becomes a zero handle.
    massmotionPINVOKE.AgentSpeedRatioGraphQuery_SetSpeedRatioColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
