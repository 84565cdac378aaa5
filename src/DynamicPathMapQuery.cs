/*
 * Wraps a native dynamic path map query and exposes its type id and an agent filter that can be
 * read and replaced. No public constructor is declared, so instances come from the internal
 * constructor that takes a native pointer and an ownership flag. Dispose deletes the native query
 * only when the derived flag is set, then calls the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class DynamicPathMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told it owns the upcast pointer; cMemoryOwn sets only the derived flag.
  /// </summary>
  internal DynamicPathMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DynamicPathMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DynamicPathMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked, so the delete runs at most once and later calls skip it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DynamicPathMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.DynamicPathMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter GetAgentFilter() {
    // Non-owning wrapper of the concrete filter type, tied to this query.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.DynamicPathMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    // A null filter reaches native code as a zero handle.
    massmotionPINVOKE.DynamicPathMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
