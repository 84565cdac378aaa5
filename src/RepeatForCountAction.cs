/*
 * Wraps a native agent action that repeats one action with a count given by a Distribution, set
 * either as a whole distribution or as a plain integer count. The repeated action can be reached
 * directly and through the child-action list shared by AgentAction, and getters wrap native
 * pointers as concrete subclasses through instantiateConcreteAgentAction or
 * instantiateConcreteDistribution. Clone and list elements are wrapped with ownership true, while
 * the single-child, repeat-action and distribution getters use false. Every native call is
 * followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class RepeatForCountAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer; cMemoryOwn only controls whether Dispose here deletes
  /// the derived pointer.
  /// </summary>
  internal RepeatForCountAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RepeatForCountAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RepeatForCountAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before delete_RepeatForCountAction stops a repeated Dispose from
          // deleting the same pointer twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RepeatForCountAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both arguments pass through getCPtr, so a null action or distribution reaches the native
  /// constructor as a zero pointer.
  /// </summary>
  public RepeatForCountAction(AgentAction agentAction, Distribution distribution) : this(massmotionPINVOKE.new_RepeatForCountAction__SWIG_0(AgentAction.getCPtr(agentAction), Distribution.getCPtr(distribution)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public RepeatForCountAction(RepeatForCountAction repeatForCountAction) : this(massmotionPINVOKE.new_RepeatForCountAction__SWIG_1(RepeatForCountAction.getCPtr(repeatForCountAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.RepeatForCountAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.RepeatForCountAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // actionIndex is passed to the native side without any check here; the result is wrapped with
    // ownership false, unlike each element of GetChildActions, which gets true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForCountAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.RepeatForCountAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Array.Resize on null allocates tmp.size slots, so a size of zero gives an empty list and a
    // size of 1 gives a single wrapped action.
    Array.Resize(ref items, tmp.size);
    Marshal.Copy(tmp.items, items, 0, tmp.size);
    // Each element is wrapped as its concrete AgentAction subclass, so an element casts to its
    // action type.
    return items.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
  }

  public AgentAction GetRepeatAction() {
    // Wrapped with ownership false, the same as GetChildAction.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForCountAction_GetRepeatAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepeatAction(AgentAction agentAction) {
    // getCPtr maps a null action to a zero pointer, which the native setter receives unchanged.
    massmotionPINVOKE.RepeatForCountAction_SetRepeatAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Distribution GetCountDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.RepeatForCountAction_GetCountDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCountDistribution(Distribution countDistribution) {
    massmotionPINVOKE.RepeatForCountAction_SetCountDistribution(swigCPtr, Distribution.getCPtr(countDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCount(int countValue) {
    // The count is passed as an int; how it relates to a distribution set through
    // SetCountDistribution is decided on the native side.
    massmotionPINVOKE.RepeatForCountAction_SetCount(swigCPtr, countValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped as its concrete AgentAction subclass with ownership true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForCountAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
