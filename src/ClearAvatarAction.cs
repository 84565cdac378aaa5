/*
 * Managed wrapper around a native agent action with no settings of its own: it can be created
 * empty or copied, reports its type id and clones itself, each through one massmotionPINVOKE call
 * followed by a rethrow of any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;


public class ClearAvatarAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; reset before the delete so repeated
  /// Dispose calls delete only once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true; this class's own ownership comes from
  /// cMemoryOwn.
  /// </summary>
  internal ClearAvatarAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearAvatarAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearAvatarAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero the native delete is skipped, but base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearAvatarAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ClearAvatarAction() : this(massmotionPINVOKE.new_ClearAvatarAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument reaches the native copy constructor as a zero pointer.
  /// </summary>
  public ClearAvatarAction(ClearAvatarAction clearAvatarAction) : this(massmotionPINVOKE.new_ClearAvatarAction__SWIG_1(ClearAvatarAction.getCPtr(clearAvatarAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearAvatarAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override AgentAction Clone() {
    // The clone is wrapped with ownership true, so disposing it deletes the copy.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearAvatarAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
