/*
 * Wraps a native agent action that repeats one action for a duration given by a Distribution, set
 * either as a whole distribution or as an integer number of seconds. The repeated action is
 * exposed directly and through the child-action list shared by AgentAction, and native pointers
 * are wrapped as their concrete subclasses through instantiateConcreteAgentAction or
 * instantiateConcreteDistribution. List elements and Clone results get ownership true; the
 * single-child, repeat-action and distribution getters get false. A pending-exception check
 * follows every native call, so native errors surface as managed exceptions.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class RepeatForDurationAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Only the derived pointer's deletion depends on cMemoryOwn; the base is always given the upcast
  /// pointer with ownership true.
  /// </summary>
  internal RepeatForDurationAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RepeatForDurationAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RepeatForDurationAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is reset before delete_RepeatForDurationAction, so a repeated Dispose only
          // zeroes the handle and calls the base.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RepeatForDurationAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null action or distribution becomes a zero handle through getCPtr and is passed on to the
  /// native constructor as such.
  /// </summary>
  public RepeatForDurationAction(AgentAction agentAction, Distribution distribution) : this(massmotionPINVOKE.new_RepeatForDurationAction__SWIG_0(AgentAction.getCPtr(agentAction), Distribution.getCPtr(distribution)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public RepeatForDurationAction(RepeatForDurationAction repeatForDurationAction) : this(massmotionPINVOKE.new_RepeatForDurationAction__SWIG_1(RepeatForDurationAction.getCPtr(repeatForDurationAction)), true) {
    // The pending-exception check comes after the copied pointer is already wrapped with ownership
    // true.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.RepeatForDurationAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.RepeatForDurationAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // No bounds check on actionIndex happens in managed code; the wrapper is built with ownership
    // false, while GetChildActions wraps its elements with true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForDurationAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.RepeatForDurationAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // For a tmp.size of 0 the resized array is empty and an empty list is returned; Marshal.Copy
    // then copies exactly tmp.size pointers.
    Array.Resize(ref items, tmp.size);
    Marshal.Copy(tmp.items, items, 0, tmp.size);
    // Elements are wrappers of their concrete AgentAction subclasses, so type checks and casts
    // on them hold.
    return items.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
  }

  public AgentAction GetRepeatAction() {
    // Uses ownership false, matching GetChildAction instead of the list elements.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForDurationAction_GetRepeatAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepeatAction(AgentAction agentAction) {
    // A null argument reaches the native setter as a zero pointer through getCPtr.
    massmotionPINVOKE.RepeatForDurationAction_SetRepeatAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Distribution GetDurationDistribution() {
    // The distribution is wrapped as its concrete Distribution subclass with ownership false.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.RepeatForDurationAction_GetDurationDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDurationDistribution(Distribution durationDistribution) {
    massmotionPINVOKE.RepeatForDurationAction_SetDurationDistribution(swigCPtr, Distribution.getCPtr(durationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDurationInSeconds(int durationInSeconds) {
    // The duration is a whole number of seconds; its interplay with a distribution set through
    // SetDurationDistribution is left to the native side.
    massmotionPINVOKE.RepeatForDurationAction_SetDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The cloned pointer is wrapped as its concrete AgentAction subclass with ownership true.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForDurationAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
