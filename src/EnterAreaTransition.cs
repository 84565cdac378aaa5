/*
 * Wraps a native transition tied to one area, named by a GlobalId, so managed code can create it,
 * copy it, read or replace the area and clone it. Ids go down as raw handles from GlobalId.getCPtr
 * and come back as new GlobalId wrappers built with ownership true. After every native call a
 * pending-exception check rethrows any native error in the calling method.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EnterAreaTransition : Transition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal EnterAreaTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EnterAreaTransition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnterAreaTransition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EnterAreaTransition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native transition is owned by this wrapper, so disposing the wrapper deletes it.
  /// </summary>
  public EnterAreaTransition(GlobalId areaID) : this(massmotionPINVOKE.new_EnterAreaTransition__SWIG_0(GlobalId.getCPtr(areaID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnterAreaTransition(EnterAreaTransition enterAreaTransition) : this(massmotionPINVOKE.new_EnterAreaTransition__SWIG_1(EnterAreaTransition.getCPtr(enterAreaTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TransitionType GetTransitionType() {
    TransitionType ret = (TransitionType)massmotionPINVOKE.EnterAreaTransition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetArea() {
    // Each call wraps the returned pointer in a new GlobalId flagged as owner, so two calls give
    // two separate wrappers, each releasing its own pointer on disposal.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EnterAreaTransition_GetArea(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArea(GlobalId areaID) {
    // Only the handle of areaID is passed; the caller's GlobalId wrapper and its ownership flag
    // are left as they were.
    massmotionPINVOKE.EnterAreaTransition_SetArea(swigCPtr, GlobalId.getCPtr(areaID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Transition Clone() {
    // The true flag makes the returned Transition the owner of the cloned native object.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.EnterAreaTransition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
