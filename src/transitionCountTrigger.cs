/*
 * Wraps a native trigger configured by a child trigger, a Transition, an integer target value and
 * a loop flag. It is built from those four values or copied from another instance, and each value
 * can be read or replaced later. The child and transition getters wrap native pointers with
 * ownership false, while Clone and the public constructors produce owning wrappers. Every native
 * call is followed by the pending-error check that rethrows native failures.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class TransitionCountTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Trigger receives the upcast pointer with ownership true. cMemoryOwn is stored here and alone
  /// decides whether Dispose calls delete_TransitionCountTrigger.
  /// </summary>
  internal TransitionCountTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TransitionCountTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransitionCountTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so concurrent or repeated calls are serialized. Clearing the flag and zeroing the
  /// handle make later calls skip deletion, and Trigger's Dispose always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TransitionCountTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The trigger and transition are passed by handle, so a null for either reaches native code as a
  /// zero pointer. targetValue and loop are passed unchanged, with no range check on targetValue
  /// here.
  /// </summary>
  public TransitionCountTrigger(Trigger trigger, Transition transition, int targetValue, bool loop) : this(massmotionPINVOKE.new_TransitionCountTrigger__SWIG_0(Trigger.getCPtr(trigger), Transition.getCPtr(transition), targetValue, loop), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TransitionCountTrigger(TransitionCountTrigger transitionCountTrigger) : this(massmotionPINVOKE.new_TransitionCountTrigger__SWIG_1(TransitionCountTrigger.getCPtr(transitionCountTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.TransitionCountTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TriggerTypeId)ret;
  }

  /// <summary>
  /// The count comes from native code, and GetChildTriggerAt passes its index on without any bounds
  /// check in managed code.
  /// </summary>
  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.TransitionCountTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // Wrapped with ownership false, like GetChildTrigger and GetTransition, in contrast with
    // Clone's true.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TransitionCountTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    // SetChildTrigger does not call this method, so managed code does no validation before a child
    // is set.
    bool ret = massmotionPINVOKE.TransitionCountTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TransitionCountTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildTrigger(Trigger trigger) {
    massmotionPINVOKE.TransitionCountTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transition GetTransition() {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.TransitionCountTrigger_GetTransition(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransition(Transition transition) {
    massmotionPINVOKE.TransitionCountTrigger_SetTransition(swigCPtr, Transition.getCPtr(transition));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTargetValue() {
    int ret = massmotionPINVOKE.TransitionCountTrigger_GetTargetValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTargetValue(int targetValue) {
    // The value is handed to native code as given; zero or negative values are not rejected in
    // managed code.
    massmotionPINVOKE.TransitionCountTrigger_SetTargetValue(swigCPtr, targetValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLooped() {
    bool ret = massmotionPINVOKE.TransitionCountTrigger_IsLooped(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLoop(bool loop) {
    massmotionPINVOKE.TransitionCountTrigger_SetLoop(swigCPtr, loop);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    // The clone is wrapped with ownership true and returned as the base Trigger type.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TransitionCountTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
