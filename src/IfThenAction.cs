/*
 * Wraps a native agent action that pairs an AgentTest condition with an AgentAction to run. It can
 * be built from a test and an action or copied from another IfThenAction, and both parts can be
 * read and replaced. Returned actions and tests are wrapped as their concrete subclasses by
 * instantiateConcreteAgentAction and instantiateConcreteAgentTest. The single-item getters borrow
 * the native object, while GetChildActions and Clone wrap results they own. Disposal releases this
 * class's handle, then the AgentAction base's upcast handle.
 */
namespace Pellenex.MassMotion {

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IfThenAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true; this class keeps the raw pointer and the
  /// caller's ownership flag.
  /// </summary>
  internal IfThenAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.IfThenAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IfThenAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only when owned, and clears the flag first so a repeated Dispose does nothing;
        // base.Dispose runs either way.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_IfThenAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side builds a new action from the one given, and this wrapper owns the result.
  /// </summary>
  public IfThenAction(IfThenAction ifThenAction) : this(massmotionPINVOKE.new_IfThenAction__SWIG_0(IfThenAction.getCPtr(ifThenAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null arguments become zero handles through getCPtr before the native call.
  /// </summary>
  public IfThenAction(AgentTest agentTest, AgentAction agentAction) : this(massmotionPINVOKE.new_IfThenAction__SWIG_1(AgentTest.getCPtr(agentTest), AgentAction.getCPtr(agentAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.IfThenAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast to AgentActionTypeId without a range check.
    return (AgentActionTypeId)ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.IfThenAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Ownership false means the wrapper borrows the child, so disposing it leaves the native child
    // in place. actionIndex is passed to the native call unchanged.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray agentActionCPtrs = massmotionPINVOKE.IfThenAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, agentActionCPtrs.size);
    Marshal.Copy(agentActionCPtrs.items, cPtrs, 0, agentActionCPtrs.size);
    // Unlike GetChildAction, each entry is wrapped as its concrete type with ownership
    // true. An empty native array gives an empty list.
    return cPtrs.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
  }

  public AgentAction GetThenAction() {
    // Borrowed like GetChildAction, so disposing the result does not delete the then-action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenAction_GetThenAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetThenAction(AgentAction agentAction) {
    // A null action is passed as a zero handle.
    massmotionPINVOKE.IfThenAction_SetThenAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentTest GetIfTest() {
    // The test is wrapped as its concrete AgentTest subclass with ownership false, so disposing it
    // leaves the native test alone.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.IfThenAction_GetIfTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIfTest(AgentTest agentTest) {
    // A null test is passed as a zero handle.
    massmotionPINVOKE.IfThenAction_SetIfTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The result is wrapped through instantiateConcreteAgentAction with ownership true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.IfThenAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
