/*
 * Wraps a native simulation-end trigger as a Trigger subclass. It holds its own native pointer and
 * ownership flag alongside the base class's upcast pointer. Accessors forward through
 * massmotionPINVOKE and rethrow errors recorded in SWIGPendingException.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationEndTrigger : Trigger {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Gives the base class the pointer converted by SimulationEndTrigger_SWIGSmartPtrUpcast, always
  /// with ownership true, while cMemoryOwn governs only this derived handle.
  /// </summary>
  internal SimulationEndTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationEndTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationEndTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first, then calls base.Dispose inside the same lock so the base
  /// also releases its upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SimulationEndTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native trigger with the given offset; the new wrapper owns it.
  /// </summary>
  public SimulationEndTrigger(int offsetInSeconds) : this(massmotionPINVOKE.new_SimulationEndTrigger__SWIG_0(offsetInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side copies the trigger referenced by the argument's handle.
  /// </summary>
  public SimulationEndTrigger(SimulationEndTrigger simulationEndTrigger) : this(massmotionPINVOKE.new_SimulationEndTrigger__SWIG_1(SimulationEndTrigger.getCPtr(simulationEndTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns an int that is cast to TriggerTypeId without a range check.
  /// </summary>
  public override TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.SimulationEndTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TriggerTypeId)ret;
  }

  public int GetOffsetInSeconds() {
    int ret = massmotionPINVOKE.SimulationEndTrigger_GetOffsetInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffsetInSeconds(int offsetInSeconds) {
    massmotionPINVOKE.SimulationEndTrigger_SetOffsetInSeconds(swigCPtr, offsetInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.SimulationEndTrigger_GetTimeReference(swigCPtr);
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native clone comes back as a pointer, and instantiateConcreteTrigger builds the managed
  /// Trigger wrapper for it with ownership true.
  /// </summary>
  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.SimulationEndTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
