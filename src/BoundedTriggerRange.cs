/*
 * Wraps a native bounded trigger range, a trigger range with start and end triggers, as a
 * TriggerRange subclass. Every call forwards this object's native handle to massmotionPINVOKE.
 * After each call it throws any exception the native side left pending, so a failed call never
 * returns a value. The base class gets the upcast pointer and always owns it. This class
 * separately tracks whether it owns the derived pointer, and Dispose releases that pointer before
 * letting the base release its own.
 */
using System;

namespace Pellenex.MassMotion
{
public class BoundedTriggerRange : TriggerRange {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a second Dispose cannot delete the object again.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal BoundedTriggerRange(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.BoundedTriggerRange_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// this method dereferencing null.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(BoundedTriggerRange obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_BoundedTriggerRange(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs whether or not this wrapper owned the derived pointer, and it runs
      // inside the same lock.
      base.Dispose(disposing);
    }
  }

  public BoundedTriggerRange() : this(massmotionPINVOKE.new_BoundedTriggerRange__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundedTriggerRange(Trigger startTrigger, Trigger endTrigger) : this(massmotionPINVOKE.new_BoundedTriggerRange__SWIG_1(Trigger.getCPtr(startTrigger), Trigger.getCPtr(endTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side constructs a new object from the given range, and this wrapper owns that new
  /// object.
  /// </summary>
  public BoundedTriggerRange(BoundedTriggerRange boundedTriggerRange) : this(massmotionPINVOKE.new_BoundedTriggerRange__SWIG_2(BoundedTriggerRange.getCPtr(boundedTriggerRange)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerRangeTypeId GetTriggerRangeTypeId() {
    TriggerRangeTypeId ret = (TriggerRangeTypeId)massmotionPINVOKE.BoundedTriggerRange_GetTriggerRangeTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartTrigger(Trigger startTrigger) {
    massmotionPINVOKE.BoundedTriggerRange_SetStartTrigger(swigCPtr, Trigger.getCPtr(startTrigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEndTrigger(Trigger endTrigger) {
    massmotionPINVOKE.BoundedTriggerRange_SetEndTrigger(swigCPtr, Trigger.getCPtr(endTrigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Trigger GetEndTrigger() {
    // The ownership flag is false here, while Clone below passes true for the copy it returns.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.BoundedTriggerRange_GetEndTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TriggerRange Clone() {
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.BoundedTriggerRange_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
