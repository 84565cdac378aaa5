/*
 * Wraps a native transition tied to one server, named by a GlobalId, letting managed code create
 * it, copy it, read or set the server and clone it. Calls forward swigCPtr to matching
 * massmotionPINVOKE functions, and each is followed by a check that rethrows any exception the
 * native code left pending. Server ids returned to the caller are new GlobalId wrappers that own
 * their pointer.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EnterServerTransition : Transition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, which keeps the wrapper alive until any
  /// P/Invoke call that receives it has returned.
  /// </summary>
  internal EnterServerTransition(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EnterServerTransition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnterServerTransition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only when owned, clearing the flag first; the zeroed handle stops a
  /// second call from deleting again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EnterServerTransition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EnterServerTransition(GlobalId serverID) : this(massmotionPINVOKE.new_EnterServerTransition__SWIG_0(GlobalId.getCPtr(serverID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source reaches the native copy routine as a zero pointer, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public EnterServerTransition(EnterServerTransition enterServerTransition) : this(massmotionPINVOKE.new_EnterServerTransition__SWIG_1(EnterServerTransition.getCPtr(enterServerTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TransitionType GetTransitionType() {
    TransitionType ret = (TransitionType)massmotionPINVOKE.EnterServerTransition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetServer() {
    // The returned pointer is wrapped with ownership true, so the GlobalId the caller receives
    // releases it when disposed.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EnterServerTransition_GetServer(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetServer(GlobalId serverID) {
    // The server id is passed by handle only, so the caller keeps its own GlobalId wrapper
    // unchanged.
    massmotionPINVOKE.EnterServerTransition_SetServer(swigCPtr, GlobalId.getCPtr(serverID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Transition Clone() {
    // The cloned native transition is wrapped with true, making the returned object its owner.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.EnterServerTransition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
