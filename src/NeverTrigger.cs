/*
 * Wraps a native trigger as a Trigger subclass. It has a default constructor, a copy constructor,
 * and a Clone; each of these creates a new native object owned by its wrapper. Clone goes through
 * instantiateConcreteTrigger, so a caller holding only a Trigger gets back the concrete wrapper
 * type.
 */
namespace Pellenex.MassMotion {
using Pellenex.MassMotion;
using System;
using System.Runtime.InteropServices;

public class NeverTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The Trigger base always owns the upcast pointer. cMemoryOwn decides only whether Dispose
  /// deletes the NeverTrigger pointer.
  /// </summary>
  internal NeverTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NeverTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NeverTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NeverTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public NeverTrigger() : this(massmotionPINVOKE.new_NeverTrigger__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native object behind neverTrigger into a new owned one. A null argument sends a
  /// zero pointer to the native copy.
  /// </summary>
  public NeverTrigger(NeverTrigger neverTrigger) : this(massmotionPINVOKE.new_NeverTrigger__SWIG_1(NeverTrigger.getCPtr(neverTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.NeverTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast straight from the native int, so an id with no named TriggerTypeId member still
    // converts without error.
    return (TriggerTypeId)ret;
  }

  public override Trigger Clone() {
    // With ownership true, the clone's native object is deleted with its own wrapper, independent
    // of this trigger.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NeverTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
