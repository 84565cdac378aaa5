/*
 * Wraps a native trigger that holds one child trigger and an integer duration in seconds. Each
 * method forwards the handle to a native entry point and rethrows any error the native side left
 * pending after the call. The child can be reached through the index-based Trigger API or through
 * direct get and set methods. Both kinds of access return non-owning wrappers, while Clone returns
 * an owning one. Dispose deletes the native object only when the derived ownership flag is set,
 * then defers to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class DurationTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true; cMemoryOwn drives only the derived flag.
  /// </summary>
  internal DurationTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DurationTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DurationTrigger obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked, with the flag cleared before the delete, so the native trigger is deleted at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DurationTrigger(swigCPtr);
        }
        // A zeroed handle makes later Dispose calls skip the delete, though base.Dispose still
        // runs.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native trigger from a child and a whole-second duration; a null trigger is passed
  /// as a zero handle.
  /// </summary>
  public DurationTrigger(Trigger trigger, int durationInSeconds) : this(massmotionPINVOKE.new_DurationTrigger__SWIG_0(Trigger.getCPtr(trigger), durationInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DurationTrigger(DurationTrigger durationTrigger) : this(massmotionPINVOKE.new_DurationTrigger__SWIG_1(DurationTrigger.getCPtr(durationTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    // The native integer is cast to the enum unchecked.
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.DurationTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.DurationTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // The index goes to native code without a managed bounds check; the wrapper does not own the
    // child.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DurationTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    // Asks native code whether the candidate may be a child; null is passed as a zero handle.
    bool ret = massmotionPINVOKE.DurationTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Trigger GetChildTrigger() {
    // Non-owning, so the wrapper depends on this trigger staying alive.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DurationTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildTrigger(Trigger trigger) {
    massmotionPINVOKE.DurationTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDurationInSeconds() {
    int ret = massmotionPINVOKE.DurationTrigger_GetDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDurationInSeconds(int durationInSeconds) {
    massmotionPINVOKE.DurationTrigger_SetDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    // Owning wrapper: disposing the clone deletes the copy only.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DurationTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
