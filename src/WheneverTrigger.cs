/*
 * Wraps a native trigger built around a single child trigger, exposing construction, child access
 * and cloning to managed code. Every method passes this wrapper's handle to a native call, then
 * rethrows any exception the native side left pending before the result is used. Child triggers
 * come back through instantiateConcreteTrigger with ownership false, while Clone passes true.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class WheneverTrigger : Trigger {
  /// <summary>
  /// Handle to this level's native pointer; zeroed by Dispose, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; cleared before the delete call so it runs
  /// at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer marked as owned; only this level's deletion
  /// follows cMemoryOwn.
  /// </summary>
  internal WheneverTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.WheneverTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than this
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(WheneverTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent disposal; a repeat call finds the handle zero, skips deletion,
  /// and still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_WheneverTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native trigger around the given child; a null child reaches native code as a
  /// zero handle.
  /// </summary>
  public WheneverTrigger(Trigger trigger) : this(massmotionPINVOKE.new_WheneverTrigger__SWIG_0(Trigger.getCPtr(trigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native trigger from another through a second native constructor overload.
  /// </summary>
  public WheneverTrigger(WheneverTrigger wheneverTrigger) : this(massmotionPINVOKE.new_WheneverTrigger__SWIG_1(WheneverTrigger.getCPtr(wheneverTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.WheneverTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.WheneverTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the indexed child with ownership false, so this wrapper's own deletion step is skipped
  /// on disposal.
  /// </summary>
  public override Trigger GetChildTriggerAt(int triggerIndex) {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.WheneverTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidChild(Trigger trigger) {
    bool ret = massmotionPINVOKE.WheneverTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetChildTriggerAt, the child is wrapped with ownership false.
  /// </summary>
  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.WheneverTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null trigger is forwarded as a zero handle; any native rejection surfaces as the rethrown
  /// pending exception.
  /// </summary>
  public void SetChildTrigger(Trigger trigger) {
    massmotionPINVOKE.WheneverTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is wrapped with ownership true, so disposing it deletes the native
  /// copy.
  /// </summary>
  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.WheneverTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
