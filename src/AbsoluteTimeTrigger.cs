/*
 * Wraps a native trigger object that stores a time in seconds, which the get and set calls read
 * and change. The class also offers a copy constructor, a time reference getter and a clone that
 * returns the concrete trigger type. Construction hands an upcast native pointer to the Trigger
 * base, while this class keeps its own handle and ownership flag for the derived object. Every
 * native call is followed by a pending-exception check, so a native error is rethrown as a managed
 * exception right after the call.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AbsoluteTimeTrigger : Trigger {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object through this handle. It is set from the caller's
  /// argument, while the base always receives true from the constructor, so the two flags are
  /// independent.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal AbsoluteTimeTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AbsoluteTimeTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AbsoluteTimeTrigger obj) {
    // A null wrapper maps to a zero handle, so a native call such as the copy constructor receives
    // a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete call, and the handle is zeroed after it, so a
          // repeated Dispose skips the delete and goes straight to base.Dispose.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AbsoluteTimeTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AbsoluteTimeTrigger(int timeInSeconds) : this(massmotionPINVOKE.new_AbsoluteTimeTrigger__SWIG_0(timeInSeconds), true) {
    // The native constructor reports errors through the pending slot rather than by return value,
    // so the check must follow the call before the object is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AbsoluteTimeTrigger(AbsoluteTimeTrigger absoluteTimeTrigger) : this(massmotionPINVOKE.new_AbsoluteTimeTrigger__SWIG_1(AbsoluteTimeTrigger.getCPtr(absoluteTimeTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.AbsoluteTimeTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAbsoluteTimeInSeconds() {
    int ret = massmotionPINVOKE.AbsoluteTimeTrigger_GetAbsoluteTimeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAbsoluteTimeInSeconds(int timeInSeconds) {
    massmotionPINVOKE.AbsoluteTimeTrigger_SetAbsoluteTimeInSeconds(swigCPtr, timeInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.AbsoluteTimeTrigger_GetTimeReference(swigCPtr);
    // A zero pointer yields null; otherwise the TimeReference wrapper is created with ownership
    // set to true.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger Clone() {
    // Ownership is passed as true here, as the public constructors pass it.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AbsoluteTimeTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
