/*
 * Exposes a native agent action that sets an avatar, identified by a GlobalId, as a managed
 * AgentAction. The avatar id is held natively and read or replaced through massmotionPINVOKE, and
 * each public call rethrows any exception the native side left pending. Ownership follows the
 * two-handle scheme: the base takes an upcast pointer, and swigCMemOwnDerived decides whether
 * Dispose deletes the derived object.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class SetAvatarAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal SetAvatarAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SetAvatarAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetAvatarAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before delete_SetAvatarAction and zeroing the handle after it, under the
  /// lock, means only the first Dispose deletes. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SetAvatarAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SetAvatarAction(GlobalId avatarId) : this(massmotionPINVOKE.new_SetAvatarAction__SWIG_0(GlobalId.getCPtr(avatarId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source passes a zero handle, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public SetAvatarAction(SetAvatarAction setAvatarAction) : this(massmotionPINVOKE.new_SetAvatarAction__SWIG_1(SetAvatarAction.getCPtr(setAvatarAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.SetAvatarAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetAvatar() {
    // The id comes back wrapped with true as its ownership flag, so each call yields a separate
    // GlobalId wrapper over the pointer the native getter returned.
    GlobalId ret = new GlobalId(massmotionPINVOKE.SetAvatarAction_GetAvatar(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAvatar(GlobalId avatarId) {
    massmotionPINVOKE.SetAvatarAction_SetAvatar(swigCPtr, GlobalId.getCPtr(avatarId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The result is typed as the base AgentAction, with true as the ownership flag.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SetAvatarAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
