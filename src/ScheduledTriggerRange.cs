/*
 * Wraps a native scheduled trigger range: a start trigger plus intervals, each given as an offset
 * and a duration in seconds. Intervals can be passed to the constructor as two int arrays, read
 * back as whole arrays or one index at a time, cleared, or added one pair at a time. Every call
 * forwards swigCPtr to massmotionPINVOKE and rethrows any pending native exception. Ownership and
 * disposal use the same two-handle pattern as the other wrappers, with TriggerRange holding the
 * upcast handle.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ScheduledTriggerRange : TriggerRange {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn and cleared before the native delete call, so only one delete can happen.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal ScheduledTriggerRange(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ScheduledTriggerRange_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScheduledTriggerRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Zeroes the handle whether or not it is owned, then always calls base.Dispose, all under a lock
  /// on this instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ScheduledTriggerRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ScheduledTriggerRange() : this(massmotionPINVOKE.new_ScheduledTriggerRange__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// offsetTimes and intervalDurations are copied into separate SizedArrays, and nothing here
  /// checks that they are the same length. A null startTrigger is passed as a zero handle.
  /// </summary>
  public ScheduledTriggerRange(Trigger startTrigger, int[] offsetTimes, int[] intervalDurations) : this(massmotionPINVOKE.new_ScheduledTriggerRange__SWIG_1(Trigger.getCPtr(startTrigger), new massmotionPINVOKE.SizedArray(offsetTimes), new massmotionPINVOKE.SizedArray(intervalDurations)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native range from another wrapper's handle. A null argument becomes a zero
  /// handle.
  /// </summary>
  public ScheduledTriggerRange(ScheduledTriggerRange scheduledTriggerRange) : this(massmotionPINVOKE.new_ScheduledTriggerRange__SWIG_2(ScheduledTriggerRange.getCPtr(scheduledTriggerRange)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerRangeTypeId GetTriggerRangeTypeId() {
    TriggerRangeTypeId ret = (TriggerRangeTypeId)massmotionPINVOKE.ScheduledTriggerRange_GetTriggerRangeTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartTrigger(Trigger startTrigger) {
    massmotionPINVOKE.ScheduledTriggerRange_SetStartTrigger(swigCPtr, Trigger.getCPtr(startTrigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh managed copy of ret.size ints. With no intervals the result is an empty array,
  /// not null.
  /// </summary>
  public int[] GetIntervalOffsetsInSeconds() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ScheduledTriggerRange_GetIntervalOffsetsInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();int[] ms_ret = null;
    Array.Resize(ref ms_ret, ret.size);
    Marshal.Copy(ret.items, ms_ret, 0, ret.size);
    return ms_ret;
 }

  public int[] GetIntervalDurationsInSeconds() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ScheduledTriggerRange_GetIntervalDurationsInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();int[] ms_ret = null;
    Array.Resize(ref ms_ret, ret.size);
    Marshal.Copy(ret.items, ms_ret, 0, ret.size);
    return ms_ret;
 }

  public int GetIntervalCount() {
    int ret = massmotionPINVOKE.ScheduledTriggerRange_GetIntervalCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// intervalIndex is not bounds-checked here. Any error the native side raises comes back as the
  /// pending exception thrown on the next line.
  /// </summary>
  public int GetIntervalOffsetInSeconds(int intervalIndex) {
    int ret = massmotionPINVOKE.ScheduledTriggerRange_GetIntervalOffsetInSeconds(swigCPtr, intervalIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntervalDurationInSeconds(int intervalIndex) {
    int ret = massmotionPINVOKE.ScheduledTriggerRange_GetIntervalDurationInSeconds(swigCPtr, intervalIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ClearIntervals together with AddInterval lets the schedule be rebuilt pair by pair, instead of
  /// through the array constructor.
  /// </summary>
  public void ClearIntervals() {
    massmotionPINVOKE.ScheduledTriggerRange_ClearIntervals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddInterval(int offsetInSeconds, int durationInSeconds) {
    massmotionPINVOKE.ScheduledTriggerRange_AddInterval(swigCPtr, offsetInSeconds, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native clone is wrapped as owned (true) by instantiateConcreteTriggerRange and is returned
  /// under the TriggerRange base type.
  /// </summary>
  public override TriggerRange Clone() {
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.ScheduledTriggerRange_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
