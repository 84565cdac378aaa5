/*
 * Wraps a native simulation object that holds one agent filter, letting managed code read and
 * replace that filter. Calls forward swigCPtr to massmotionPINVOKE and rethrow pending native
 * errors, and disposal releases this derived pointer before chaining to SimObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class AgentFilterObject : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// SimObject always owns (true) the upcast pointer, while this derived pointer follows
  /// cMemoryOwn.
  /// </summary>
  internal AgentFilterObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentFilterObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentFilterObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked so concurrent disposal deletes at most once; base.Dispose always runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentFilterObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.AgentFilterObject_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // false: the returned filter is a non-owning view of the one this object holds.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilterObject_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    // Passes only the filter's handle; null sends a zero handle.
    massmotionPINVOKE.AgentFilterObject_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
