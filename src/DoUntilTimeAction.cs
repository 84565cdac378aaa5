/*
 * Wraps a native do-until-time agent action that holds a do action, a time reference and an
 * optional wait style. Every public method hands this wrapper's handle to one native entry point,
 * then rethrows any error the native side left pending. The do action and single child actions
 * come back as non-owning wrappers. The time reference, the wait style, the child list and the
 * clone come back as wrappers that own their native objects. The derived ownership flag decides
 * whether Dispose deletes the native object before the base class releases its own upcast pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {

public class DoUntilTimeAction : AgentAction {
  /// <summary>
  /// Handle typed as this class; the base keeps a separate upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the internal constructor and cleared in Dispose; it decides whether the native
  /// delete runs.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn affects only the derived flag, and the base is always told it owns the upcast
  /// pointer.
  /// </summary>
  internal DoUntilTimeAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DoUntilTimeAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoUntilTimeAction obj) {
    // Null gives a zero handle, so null arguments arrive at native code as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a finalizer and a direct Dispose call from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared first, so the delete runs at most once.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DoUntilTimeAction(swigCPtr);
        }
        // After this the handle check fails, so repeated Dispose calls skip the delete, while
        // base.Dispose is still called each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds the native action from a do action and a time reference; the new wrapper owns the
  /// result.
  /// </summary>
  public DoUntilTimeAction(AgentAction agentAction, TimeReference timeReference) : this(massmotionPINVOKE.new_DoUntilTimeAction__SWIG_0(AgentAction.getCPtr(agentAction), TimeReference.getCPtr(timeReference)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code copies the given action, and the wrapper owns the copy.
  /// </summary>
  public DoUntilTimeAction(DoUntilTimeAction doUntilTimeAction) : this(massmotionPINVOKE.new_DoUntilTimeAction__SWIG_1(DoUntilTimeAction.getCPtr(doUntilTimeAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a wait style; a null one reaches native code as a zero handle.
  /// </summary>
  public DoUntilTimeAction(AgentAction agentAction, TimeReference timeReference, WaitStyle waitStyle) : this(massmotionPINVOKE.new_DoUntilTimeAction__SWIG_2(AgentAction.getCPtr(agentAction), TimeReference.getCPtr(timeReference), WaitStyle.getCPtr(waitStyle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    // The native integer is cast directly to the enum with no range check.
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.DoUntilTimeAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.DoUntilTimeAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Ownership false: the child belongs to this action, so the wrapper should not outlive it.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTimeAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray cPtr = massmotionPINVOKE.DoUntilTimeAction_GetChildActions(swigCPtr);
    // Checked before the array is touched, so a failed native call never has its items copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] list = null;
    // Array.Resize on a null array creates one of the requested length; for size 2, two native
    // pointers are copied, and for size 0 the list comes back empty.
    Array.Resize(ref list, cPtr.size);
    Marshal.Copy(cPtr.items, list, 0, cPtr.size);
    // Each item is wrapped as its concrete action type and owns its pointer, unlike the non-owning
    // wrapper from GetChildAction.
    return list.Select(itemPtr => massmotionPINVOKE.instantiateConcreteAgentAction(itemPtr, true)).ToList<AgentAction>();
  }

  public AgentAction GetDoAction() {
    // Non-owning wrapper of the concrete action type, tied to this object's lifetime.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTimeAction_GetDoAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoAction(AgentAction agentAction) {
    massmotionPINVOKE.DoUntilTimeAction_SetDoAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.DoUntilTimeAction_GetTimeReference(swigCPtr);
    // A zero pointer gives null; otherwise the returned TimeReference owns its native object, and
    // the caller should dispose it.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeReference(TimeReference timeReference) {
    // Only the handle is passed; the ownership flag of the caller's wrapper is unchanged.
    massmotionPINVOKE.DoUntilTimeAction_SetTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAbsoluteTimeInSeconds(int timeInSeconds) {
    // The time is an int, so it is given in whole seconds only.
    massmotionPINVOKE.DoUntilTimeAction_SetAbsoluteTimeInSeconds(swigCPtr, timeInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsWaitIfDoActionDoneEarly() {
    bool ret = massmotionPINVOKE.DoUntilTimeAction_IsWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WaitStyle GetWaitStyle() {
    IntPtr cPtr = massmotionPINVOKE.DoUntilTimeAction_GetWaitStyle(swigCPtr);
    // Null for a zero pointer; otherwise an owning WaitStyle that the caller should dispose.
    WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWaitIfDoActionDoneEarly(WaitStyle waitStyle) {
    // A null wait style is passed as a zero handle.
    massmotionPINVOKE.DoUntilTimeAction_SetWaitIfDoActionDoneEarly(swigCPtr, WaitStyle.getCPtr(waitStyle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWaitIfDoActionDoneEarly() {
    massmotionPINVOKE.DoUntilTimeAction_ClearWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped with ownership true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTimeAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
