/*
 * Managed wrapper around a native agent action without settings: it is created empty or copied,
 * returns its type id and clones itself, each by one massmotionPINVOKE call followed by a rethrow
 * of any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;


public class ClearNetworkAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native object; cleared first so repeated Dispose calls delete
  /// once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer goes to the base with ownership true; cMemoryOwn applies only to this
  /// class.
  /// </summary>
  internal ClearNetworkAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearNetworkAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearNetworkAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle skips the native delete, yet base.Dispose is still called on every Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearNetworkAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ClearNetworkAction() : this(massmotionPINVOKE.new_ClearNetworkAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a distinct native object owned by this wrapper; a null source becomes a zero
  /// pointer.
  /// </summary>
  public ClearNetworkAction(ClearNetworkAction clearNetworkAction) : this(massmotionPINVOKE.new_ClearNetworkAction__SWIG_1(ClearNetworkAction.getCPtr(clearNetworkAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearNetworkAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override AgentAction Clone() {
    // Ownership true means disposing the returned clone deletes its native object.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearNetworkAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
