/*
 * Wraps a native trigger that holds an offset in whole seconds. It can be built from an offset or
 * copied from an existing trigger, and both paths take ownership of the new native object.
 * GetTimeReference returns null when the native side has no reference, and otherwise returns an
 * owning wrapper. Clone hands the native copy to instantiateConcreteTrigger with ownership true,
 * so the caller owns the returned Trigger.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationStartTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base owns the upcast pointer, and swigCMemOwnDerived alone reflects cMemoryOwn.
  /// </summary>
  internal SimulationStartTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationStartTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationStartTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The native object is deleted through the derived type only when this wrapper owns it.
          massmotionPINVOKE.delete_SimulationStartTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SimulationStartTrigger(int offsetInSeconds) : this(massmotionPINVOKE.new_SimulationStartTrigger__SWIG_0(offsetInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy is made from the argument's pointer. A null argument reaches the native side
  /// as a zero pointer.
  /// </summary>
  public SimulationStartTrigger(SimulationStartTrigger simulationStartTrigger) : this(massmotionPINVOKE.new_SimulationStartTrigger__SWIG_1(SimulationStartTrigger.getCPtr(simulationStartTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.SimulationStartTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetOffsetInSeconds() {
    int ret = massmotionPINVOKE.SimulationStartTrigger_GetOffsetInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffsetInSeconds(int offsetInSeconds) {
    massmotionPINVOKE.SimulationStartTrigger_SetOffsetInSeconds(swigCPtr, offsetInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.SimulationStartTrigger_GetTimeReference(swigCPtr);
    // A zero pointer maps to null. Any other pointer gets a wrapper that owns and later frees it.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Trigger Clone() {
    // The native clone is passed with ownership true, so the returned object frees it when
    // disposed.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.SimulationStartTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
