/*
 * Wraps a native tally built from a Transition or copied from another tally, whose transition can
 * be read and replaced afterward. The getter wraps the native transition without ownership. Each
 * native call is followed by a check that rethrows any pending native error as a managed
 * exception.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class TransitionTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Tally receives the upcast pointer with ownership true. cMemoryOwn is kept here and alone
  /// decides whether Dispose calls delete_TransitionTally.
  /// </summary>
  internal TransitionTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TransitionTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransitionTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, ownership is cleared before deletion and the handle zeroed, so repeat calls
  /// delete nothing, and Tally's Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TransitionTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The transition is passed by handle, so a null argument reaches native code as a zero pointer.
  /// </summary>
  public TransitionTally(Transition transition) : this(massmotionPINVOKE.new_TransitionTally__SWIG_0(Transition.getCPtr(transition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TransitionTally(TransitionTally transitionTally) : this(massmotionPINVOKE.new_TransitionTally__SWIG_1(TransitionTally.getCPtr(transitionTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    int ret = massmotionPINVOKE.TransitionTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TallyTypeId)ret;
  }

  public Transition GetTransition() {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.TransitionTally_GetTransition(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransition(Transition transition) {
    // Passes the transition by handle only. The managed wrapper passed in keeps its own ownership
    // flag and handle unchanged.
    massmotionPINVOKE.TransitionTally_SetTransition(swigCPtr, Transition.getCPtr(transition));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clone passes true as the ownership argument to the instantiate helper, as the public
  /// constructors do; GetTransition passes false.
  /// </summary>
  public override Tally Clone() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.TransitionTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
