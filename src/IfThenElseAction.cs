/*
 * Wraps a native agent action that holds an AgentTest condition, a then-action and an else-action.
 * It can be built from all three or copied from another IfThenElseAction, and each part can be
 * read and replaced separately. Actions and tests come back as their concrete subclasses through
 * instantiateConcreteAgentAction and instantiateConcreteAgentTest. The single-item getters return
 * borrowed wrappers, while GetChildActions and Clone return owned ones. Dispose releases this
 * class's handle first, then the upcast handle held by the AgentAction base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IfThenElseAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true, whatever cMemoryOwn says; the
  /// derived flag alone decides whether delete_IfThenElseAction runs.
  /// </summary>
  internal IfThenElseAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.IfThenElseAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IfThenElseAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so a second Dispose skips the delete; the handle is
        // zeroed and base.Dispose still runs.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_IfThenElseAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side builds a new action from the given one, and the new wrapper owns it.
  /// </summary>
  public IfThenElseAction(IfThenElseAction ifThenElseAction) : this(massmotionPINVOKE.new_IfThenElseAction__SWIG_0(IfThenElseAction.getCPtr(ifThenElseAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each argument goes through its getCPtr, so a null test or action is passed as a zero handle.
  /// </summary>
  public IfThenElseAction(AgentTest agentTest, AgentAction thenAgentAction, AgentAction elseAgentAction) : this(massmotionPINVOKE.new_IfThenElseAction__SWIG_1(AgentTest.getCPtr(agentTest), AgentAction.getCPtr(thenAgentAction), AgentAction.getCPtr(elseAgentAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.IfThenElseAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The cast accepts any integer, including one with no AgentActionTypeId member.
    return (AgentActionTypeId)ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.IfThenElseAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Ownership false: the result borrows the child at actionIndex, and disposing it does not
    // delete the native child. The index is not checked here.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenElseAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray agentActionCPtrs = massmotionPINVOKE.IfThenElseAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, agentActionCPtrs.size);
    Marshal.Copy(agentActionCPtrs.items, cPtrs, 0, agentActionCPtrs.size);
    // Unlike GetChildAction, each entry is wrapped as its concrete type with ownership
    // true. An empty native array gives an empty list.
    return cPtrs.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
  }

  public AgentAction GetThenAction() {
    // Returned as a borrowed wrapper, so disposing it leaves the then-action in place.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenElseAction_GetThenAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetThenAction(AgentAction agentAction) {
    // Replaces the then-action with the given action's handle; null becomes a zero handle.
    massmotionPINVOKE.IfThenElseAction_SetThenAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAction GetElseAction() {
    // Borrowed in the same way as GetThenAction, so disposing the result leaves the else-action in
    // place.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenElseAction_GetElseAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetElseAction(AgentAction agentAction) {
    // Replaces the else-action; a null action is passed as a zero handle.
    massmotionPINVOKE.IfThenElseAction_SetElseAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentTest GetIfTest() {
    // The test is wrapped as its concrete AgentTest subclass with ownership false.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.IfThenElseAction_GetIfTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIfTest(AgentTest agentTest) {
    // A null test reaches the native call as a zero handle.
    massmotionPINVOKE.IfThenElseAction_SetIfTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The result is wrapped through instantiateConcreteAgentAction with ownership true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenElseAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
