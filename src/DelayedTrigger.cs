/*
 * Wraps a native trigger that holds one child trigger and a delay in seconds, layered on the
 * Trigger base wrapper. The public constructors build the native object either from a child
 * trigger and a delay or as a copy of another instance. Getters and setters forward to native
 * calls on the held handle and throw any pending native error afterwards. Child access and Clone
 * both build Trigger wrappers through the same interop helper and differ only in the ownership
 * flag they pass.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class DelayedTrigger : Trigger {
  /// <summary>
  /// This class's own handle, separate from the upcast handle that the base wrapper holds.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the handle produced by the upcast call, whereas cMemoryOwn governs only
  /// this derived handle.
  /// </summary>
  internal DelayedTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DelayedTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DelayedTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first and then lets the base release its own, both under the same
  /// lock, so a repeat call finds both handles zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DelayedTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DelayedTrigger(Trigger trigger, int delayInSeconds) : this(massmotionPINVOKE.new_DelayedTrigger__SWIG_0(Trigger.getCPtr(trigger), delayInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source maps to a zero handle through getCPtr before the native copy call.
  /// </summary>
  public DelayedTrigger(DelayedTrigger delayedTrigger) : this(massmotionPINVOKE.new_DelayedTrigger__SWIG_1(DelayedTrigger.getCPtr(delayedTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.DelayedTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to the enum without a range check, so an unrecognised value comes
    // back as an unnamed enum value rather than an error.
    return (TriggerTypeId)ret;
  }

  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.DelayedTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // The child pointer is handed to the helper with false as the ownership argument, the same as
    // in GetChildTrigger.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DelayedTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    bool ret = massmotionPINVOKE.DelayedTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDelayInSeconds() {
    int ret = massmotionPINVOKE.DelayedTrigger_GetDelayInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDelayInSeconds(int delayInSeconds) {
    massmotionPINVOKE.DelayedTrigger_SetDelayInSeconds(swigCPtr, delayInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DelayedTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildTrigger(Trigger trigger) {
    // Only the child's handle crosses to the native setter. The caller's Trigger wrapper keeps its
    // own ownership flag.
    massmotionPINVOKE.DelayedTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clone is wrapped with true as its ownership argument.
  /// </summary>
  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.DelayedTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
