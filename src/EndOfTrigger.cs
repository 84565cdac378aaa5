/*
 * Wraps a native end-of trigger that holds one child trigger, so managed code can build one from a
 * trigger, copy it, read its type and children, and replace the child. Every call passes the
 * native pointer in swigCPtr to a massmotionPINVOKE function and then rethrows any exception the
 * native side left pending, so an error surfaces in the method that caused it. The base Trigger
 * keeps its own handle to the upcast pointer, while this class tracks separately whether it must
 * delete the derived native object.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EndOfTrigger : Trigger {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native object; Dispose clears it before deleting,
  /// so a second Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true, while this class records cMemoryOwn for
  /// its own delete, so the two ownership flags are independent.
  /// </summary>
  internal EndOfTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EndOfTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EndOfTrigger obj) {
    // A null wrapper maps to a zero handle, so passing null on hands the native call a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The lock and the zero-handle check make repeated Dispose calls no-ops for this class, yet
      // base.Dispose still runs on every call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EndOfTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper takes ownership of the new native object; the pending-exception check runs after
  /// the wrapper exists, so a native failure throws out of the constructor.
  /// </summary>
  public EndOfTrigger(Trigger trigger) : this(massmotionPINVOKE.new_EndOfTrigger__SWIG_0(Trigger.getCPtr(trigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EndOfTrigger(EndOfTrigger endOfTrigger) : this(massmotionPINVOKE.new_EndOfTrigger__SWIG_1(EndOfTrigger.getCPtr(endOfTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.EndOfTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.EndOfTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // The child is wrapped through instantiateConcreteTrigger with a false flag, whereas Clone
    // passes true for the copy it returns.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.EndOfTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    bool ret = massmotionPINVOKE.EndOfTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.EndOfTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildTrigger(Trigger trigger) {
    // A null trigger reaches the native call as a zero pointer by way of getCPtr; the outcome
    // shows only through the pending-exception check that follows.
    massmotionPINVOKE.EndOfTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.EndOfTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
