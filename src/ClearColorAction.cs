/*
 * Managed wrapper around a native agent action that carries no data: it is built empty or as a
 * copy, reports its type id and clones itself, each through one massmotionPINVOKE call after which
 * a pending native exception is rethrown.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;


public class ClearColorAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// Owning flag for the native object; it drops to false before deletion so a second Dispose
  /// deletes nothing.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Ownership true always goes to the base for the upcast pointer; cMemoryOwn governs only this
  /// class.
  /// </summary>
  internal ClearColorAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearColorAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearColorAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means a previous Dispose already ran; only base.Dispose is repeated then.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearColorAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ClearColorAction() : this(massmotionPINVOKE.new_ClearColorAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a new native object owned by this wrapper; null is sent as a zero pointer.
  /// </summary>
  public ClearColorAction(ClearColorAction clearColorAction) : this(massmotionPINVOKE.new_ClearColorAction__SWIG_1(ClearColorAction.getCPtr(clearColorAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearColorAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override AgentAction Clone() {
    // Wrapped with ownership true, so the returned clone deletes its native object on Dispose.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearColorAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
