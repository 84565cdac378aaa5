/*
 * Wraps a native simulation object that holds a trigger, built on top of SimObject with its own
 * handle and ownership flag. Dispose deletes the derived native object when it is owned and then
 * always calls the base Dispose under the same lock.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class TriggerObject : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal TriggerObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TriggerObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TriggerObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TriggerObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.TriggerObject_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public Trigger GetTrigger() {
    // The trigger is wrapped as non-owning, so disposing it does not delete the trigger held by
    // this object.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TriggerObject_GetTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTrigger(Trigger trigger) {
    // Passes the trigger's handle, or zero for null. The trigger wrapper's ownership flag is not
    // changed here.
    massmotionPINVOKE.TriggerObject_SetTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
