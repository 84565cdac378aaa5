/*
 * Wraps a native transition that refers to one object by GlobalId, so managed code can build it,
 * copy it, read or replace the object id and clone it. Each method calls the matching
 * massmotionPINVOKE function with swigCPtr and then rethrows any exception that call left pending.
 * Ownership is split: the base Transition owns its upcast handle, and this class decides from
 * swigCMemOwnDerived whether to delete the derived object.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EnterSimulationTransition : Transition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Public constructors always pass true here; other callers can pass false to wrap a pointer
  /// without taking charge of deleting it.
  /// </summary>
  internal EnterSimulationTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EnterSimulationTransition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnterSimulationTransition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EnterSimulationTransition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The object id is sent as a handle from GlobalId.getCPtr, and the new native transition belongs
  /// to this wrapper.
  /// </summary>
  public EnterSimulationTransition(GlobalId objectId) : this(massmotionPINVOKE.new_EnterSimulationTransition__SWIG_0(GlobalId.getCPtr(objectId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnterSimulationTransition(EnterSimulationTransition enterSimulationTransition) : this(massmotionPINVOKE.new_EnterSimulationTransition__SWIG_1(EnterSimulationTransition.getCPtr(enterSimulationTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TransitionType GetTransitionType() {
    TransitionType ret = (TransitionType)massmotionPINVOKE.EnterSimulationTransition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetObject() {
    // A fresh GlobalId flagged as owner is built on every call, so callers should dispose each one
    // they receive.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EnterSimulationTransition_GetObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetObject(GlobalId objectId) {
    // The id is passed by handle only; the caller's GlobalId wrapper keeps its ownership.
    massmotionPINVOKE.EnterSimulationTransition_SetObject(swigCPtr, GlobalId.getCPtr(objectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back through instantiateConcreteTransition, so the caller receives it as a
  /// Transition.
  /// </summary>
  public override Transition Clone() {
    // Passes true here, as GetObject wraps its result with true.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.EnterSimulationTransition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
