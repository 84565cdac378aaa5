/*
 * Wraps a native transition tied to a portal, identified by a GlobalId that is set at
 * construction, replaced with SetPortal and read with GetPortal. Cloning goes through
 * instantiateConcreteTransition, so the copy comes back as the base Transition type. Every native
 * call is followed by a rethrow of any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AtPortalTransition : Transition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The derived pointer and flag are kept apart from the base's upcast pointer. Dispose frees the
  /// derived pointer only when cMemoryOwn was true.
  /// </summary>
  internal AtPortalTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AtPortalTransition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AtPortalTransition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AtPortalTransition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AtPortalTransition(GlobalId portalID) : this(massmotionPINVOKE.new_AtPortalTransition__SWIG_0(GlobalId.getCPtr(portalID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AtPortalTransition(AtPortalTransition atPortalTransition) : this(massmotionPINVOKE.new_AtPortalTransition__SWIG_1(AtPortalTransition.getCPtr(atPortalTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TransitionType GetTransitionType() {
    int ret = massmotionPINVOKE.AtPortalTransition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TransitionType)ret;
  }

  /// <summary>
  /// Each call wraps the returned id in a fresh GlobalId with ownership true, so repeated calls
  /// give distinct wrapper objects.
  /// </summary>
  public GlobalId GetPortal() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.AtPortalTransition_GetPortal(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle is passed; this wrapper does not keep the GlobalId object.
  /// </summary>
  public void SetPortal(GlobalId portalID) {
    massmotionPINVOKE.AtPortalTransition_SetPortal(swigCPtr, GlobalId.getCPtr(portalID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Transition Clone() {
    // The copy is wrapped by instantiateConcreteTransition with true passed as ownership and is
    // returned as the base Transition type.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.AtPortalTransition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
