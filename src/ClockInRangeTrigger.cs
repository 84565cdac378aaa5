/*
 * Wraps a native clock-range trigger as a Trigger subclass, keeping its own handle to the native
 * object while the base class holds an upcast handle to the same object. Public constructors build
 * the native trigger from an absolute second, a TimeReference or another trigger and take
 * ownership of it. Getters and setters pass the time reference and comparison type across the
 * boundary, with enums sent as ints, and Clone returns a new owned Trigger.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ClockInRangeTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer converted by ClockInRangeTrigger_SWIGSmartPtrUpcast with
  /// ownership true, whatever cMemoryOwn says; cMemoryOwn only governs this class's own handle.
  /// </summary>
  internal ClockInRangeTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClockInRangeTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClockInRangeTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first and then calls base.Dispose while still holding the lock, so
  /// both handles are torn down in one locked step.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClockInRangeTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created and wrapped by the chained constructor before this body runs; the
  /// pending-exception check here then surfaces any native construction error.
  /// </summary>
  public ClockInRangeTrigger(int absoluteTimeInSecond, ComparisonType comparisonType) : this(massmotionPINVOKE.new_ClockInRangeTrigger__SWIG_0(absoluteTimeInSecond, (int)comparisonType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ClockInRangeTrigger(TimeReference timeReference, ComparisonType comparisonType) : this(massmotionPINVOKE.new_ClockInRangeTrigger__SWIG_1(TimeReference.getCPtr(timeReference), (int)comparisonType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ClockInRangeTrigger(ClockInRangeTrigger clockInRangeTrigger) : this(massmotionPINVOKE.new_ClockInRangeTrigger__SWIG_2(ClockInRangeTrigger.getCPtr(clockInRangeTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.ClockInRangeTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TriggerTypeId)ret;
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.ClockInRangeTrigger_GetTimeReference(swigCPtr);
    // A zero pointer maps to null; otherwise the returned TimeReference is marked as owning its
    // native object and deletes it on disposal.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeReference(TimeReference timeReference) {
    massmotionPINVOKE.ClockInRangeTrigger_SetTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ComparisonType GetComparisonType() {
    int ret = massmotionPINVOKE.ClockInRangeTrigger_GetComparisonType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ComparisonType)ret;
  }

  public void SetComparisonType(ComparisonType comparisonType) {
    massmotionPINVOKE.ClockInRangeTrigger_SetComparisonType(swigCPtr, (int)comparisonType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.ClockInRangeTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
