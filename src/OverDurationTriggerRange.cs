/*
 * Wraps a native trigger range defined by a start trigger plus a duration in seconds, with a
 * default, a parameterised and a copy constructor. Each accessor forwards the native handle to
 * massmotionPINVOKE and rethrows any pending native exception. Clone returns a new owned range
 * typed as the base TriggerRange. Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {
public class OverDurationTriggerRange : TriggerRange {
  internal OverDurationTriggerRange(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.OverDurationTriggerRange_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OverDurationTriggerRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Uses the same release order as the other wrappers: clear the ownership flag, delete, zero
    // the handle, then always let the base release its view.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_OverDurationTriggerRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  public OverDurationTriggerRange() : this(massmotionPINVOKE.new_OverDurationTriggerRange__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null startTrigger is passed as a zero handle, and durationInSeconds is forwarded without any
  /// check here, so any limits on it are enforced natively if at all.
  /// </summary>
  public OverDurationTriggerRange(Trigger startTrigger, int durationInSeconds) : this(massmotionPINVOKE.new_OverDurationTriggerRange__SWIG_1(Trigger.getCPtr(startTrigger), durationInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native state of the given range into a new native object that this wrapper owns.
  /// </summary>
  public OverDurationTriggerRange(OverDurationTriggerRange overDurationTriggerRange) : this(massmotionPINVOKE.new_OverDurationTriggerRange__SWIG_2(OverDurationTriggerRange.getCPtr(overDurationTriggerRange)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerRangeTypeId GetTriggerRangeTypeId() {
    TriggerRangeTypeId ret = (TriggerRangeTypeId)massmotionPINVOKE.OverDurationTriggerRange_GetTriggerRangeTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartTrigger(Trigger startTrigger) {
    massmotionPINVOKE.OverDurationTriggerRange_SetStartTrigger(swigCPtr, Trigger.getCPtr(startTrigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDurationInSeconds(int durationInSeconds) {
    massmotionPINVOKE.OverDurationTriggerRange_SetDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDurationInSeconds() {
    int ret = massmotionPINVOKE.OverDurationTriggerRange_GetDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TriggerRange Clone() {
    // The native copy is handed to instantiateConcreteTriggerRange with ownership true, so the
    // caller owns the clone and must dispose it separately from this range.
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.OverDurationTriggerRange_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
