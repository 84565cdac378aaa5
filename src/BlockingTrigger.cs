/*
 * Wraps a native blocking trigger in a managed Trigger subclass. Each public method forwards to a
 * massmotionPINVOKE entry point through the stored handle, then rethrows any exception the native
 * side left pending. Construction either adopts an existing native pointer or creates a new native
 * object from a trigger and an integer delay. Disposal deletes the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class BlockingTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class always gets the upcast pointer and true, whatever cMemoryOwn says. This class
  /// keeps the original pointer and its own ownership flag, so both layers hold a handle.
  /// </summary>
  internal BlockingTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.BlockingTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BlockingTrigger obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before the delete and the handle is zeroed afterwards, so a repeated
    // Dispose does nothing in this layer. base.Dispose still runs every time, inside the same
    // lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_BlockingTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true, so this wrapper owns the new native object and deletes it
  /// when disposed.
  /// </summary>
  public BlockingTrigger(Trigger trigger, int delayInSeconds) : this(massmotionPINVOKE.new_BlockingTrigger__SWIG_0(Trigger.getCPtr(trigger), delayInSeconds), true) {
    // Native calls record errors instead of throwing. Placing this check after every call turns
    // those errors into managed exceptions before the result is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public BlockingTrigger(BlockingTrigger blockingTrigger) : this(massmotionPINVOKE.new_BlockingTrigger__SWIG_1(BlockingTrigger.getCPtr(blockingTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.BlockingTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.BlockingTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // Child wrappers are built with false as the ownership argument, whereas Clone passes true so
    // that the caller owns the copy.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.BlockingTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    bool ret = massmotionPINVOKE.BlockingTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntervalInSeconds() {
    int ret = massmotionPINVOKE.BlockingTrigger_GetIntervalInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIntervalInSeconds(int intervalInSeconds) {
    massmotionPINVOKE.BlockingTrigger_SetIntervalInSeconds(swigCPtr, intervalInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.BlockingTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildTrigger(Trigger trigger) {
    massmotionPINVOKE.BlockingTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.BlockingTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
