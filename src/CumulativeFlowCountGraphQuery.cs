/*
 * Wraps a native graph query that counts cumulative flow. Managed code can read its type id, set
 * the transitions to count, and set or clear an agent filter. Every call goes to massmotionPINVOKE
 * on the wrapped handle and then throws any pending native exception. No public constructor
 * appears here, so instances come from the internal pointer constructor.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class CumulativeFlowCountGraphQuery : GraphQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base GraphQuery receives the upcast pointer with ownership true. This layer keeps
  /// cMemoryOwn in its own flag.
  /// </summary>
  internal CumulativeFlowCountGraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CumulativeFlowCountGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CumulativeFlowCountGraphQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
// The flag is cleared before the delete, so a second Dispose cannot delete the native query again.
swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CumulativeFlowCountGraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GraphQueryTypeId GetGraphQueryTypeId() {
    GraphQueryTypeId ret = (GraphQueryTypeId)massmotionPINVOKE.CumulativeFlowCountGraphQuery_GetGraphQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransitions(List<Transition> transition) {
    // Transitions are sent as one array of their native handles. For example, a list of four
    // becomes a four-pointer array.
    massmotionPINVOKE.CumulativeFlowCountGraphQuery_SetTransitions(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(transition, item => Transition.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAgentFilter(AgentFilter filter) {
    // The filter is passed as its native handle and is not copied on this side.
    massmotionPINVOKE.CumulativeFlowCountGraphQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(filter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearFilter() {
    // ClearFilter is its own native entry rather than a call to SetAgentFilter with an empty
    // argument.
    massmotionPINVOKE.CumulativeFlowCountGraphQuery_ClearFilter(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
