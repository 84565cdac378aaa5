namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class represents flow count (i.e. the number of people who passed through a specified geometry)
///         graph query defined in MassMotion.</para>
/// </summary>
public class FlowCountGraphQuery : GraphQuery {
  /// <summary>
  /// Native pointer of this derived type, kept apart from the base class handle, which holds the
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always takes ownership (true) of the upcast handle. cMemoryOwn only decides whether
  /// delete_FlowCountGraphQuery runs for the derived pointer.
  /// </summary>
  internal FlowCountGraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.FlowCountGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlowCountGraphQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock and zeroing the handle make a second Dispose a no-op. The flag is cleared
    // before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_FlowCountGraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the derived pointer is released, still under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Gets the type ID of the query. Refer to <see cref="GraphQueryTypeId"/> for further details.</para>
  /// </summary>
  public override GraphQueryTypeId GetGraphQueryTypeId() {
    int ret = massmotionPINVOKE.FlowCountGraphQuery_GetGraphQueryTypeId(swigCPtr);
    // Native errors are stored as pending and rethrown here, so this check has to follow each
    // native call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GraphQueryTypeId)ret;
  }

  /// <summary>
  /// <para>Set the transitions that will be investigated when computing the graph.</para>
  /// </summary>
  /// <param name="transition">
  /// <para>The transitions to evaluate.</para>
  /// </param>
  public void SetTransitions(System.Collections.Generic.List<Transition> transition) {
    // Each Transition is marshalled as its raw handle in list order. A null entry becomes a zero
    // handle.
    massmotionPINVOKE.FlowCountGraphQuery_SetTransitions(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((transition), item => Transition.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets a filter to specify which agents should be evaluated. When setting a new filter, any
  ///         previous filter is overwritten. Calling with a default constructed object will return to default behavior.</para>
  /// </summary>
  /// <param name="filter">
  /// <para>Filter that defines which agents should be evaluated.</para>
  /// </param>
  public void SetAgentFilter(AgentFilter filter) {
    massmotionPINVOKE.FlowCountGraphQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(filter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Resets the query to use default filter behavior (i.e. no transitions and the full date range).</para>
  /// </summary>
  public void ClearFilter() {
    massmotionPINVOKE.FlowCountGraphQuery_ClearFilter(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
