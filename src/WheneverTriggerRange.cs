/*
 * Wraps a native trigger range whose start is given by a trigger, offering empty, start-trigger
 * and copying constructors plus start setting and cloning. Each call forwards this wrapper's
 * handle natively, then rethrows any pending native exception before returning. Constructors mark
 * the new native object as owned, so disposing the wrapper deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class WheneverTriggerRange : TriggerRange {
  /// <summary>
  /// Zeroed on disposal, after which calls pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared before deletion so the native delete happens at
  /// most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer as owned regardless of cMemoryOwn; only this level's delete
  /// depends on it.
  /// </summary>
  internal WheneverTriggerRange(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.WheneverTriggerRange_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting callers pass a missing range to native code without
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(WheneverTriggerRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A second call sees a zero handle and skips deletion, yet base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_WheneverTriggerRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public WheneverTriggerRange() : this(massmotionPINVOKE.new_WheneverTriggerRange__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null start trigger reaches native code as a zero handle.
  /// </summary>
  public WheneverTriggerRange(Trigger startTrigger) : this(massmotionPINVOKE.new_WheneverTriggerRange__SWIG_1(Trigger.getCPtr(startTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public WheneverTriggerRange(WheneverTriggerRange wheneverTriggerRange) : this(massmotionPINVOKE.new_WheneverTriggerRange__SWIG_2(WheneverTriggerRange.getCPtr(wheneverTriggerRange)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerRangeTypeId GetTriggerRangeTypeId() {
    TriggerRangeTypeId ret = (TriggerRangeTypeId)massmotionPINVOKE.WheneverTriggerRange_GetTriggerRangeTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the trigger's handle; a null trigger is sent as zero.
  /// </summary>
  public void SetStartTrigger(Trigger startTrigger) {
    massmotionPINVOKE.WheneverTriggerRange_SetStartTrigger(swigCPtr, Trigger.getCPtr(startTrigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned range is wrapped with ownership true, so disposing it deletes the native
  /// clone.
  /// </summary>
  public override TriggerRange Clone() {
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.WheneverTriggerRange_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
