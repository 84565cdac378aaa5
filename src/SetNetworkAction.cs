/*
 * Wraps a native set-network agent action so managed code can create, copy, query and clone it
 * through massmotionPINVOKE calls. Each public constructor obtains a native pointer and passes it
 * to the internal constructor. That constructor upcasts the pointer for the AgentAction base and
 * keeps the raw pointer for this class's own calls. After every native call the pending-exception
 * flag is checked and any stored exception is rethrown. Dispose releases the derived native object
 * at most once and then hands off to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class SetNetworkAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true, whatever cMemoryOwn says.
  /// This class records cMemoryOwn only for its own delete.
  /// </summary>
  internal SetNetworkAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SetNetworkAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetNetworkAction obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SetNetworkAction(swigCPtr);
        }
        // The handle is zeroed even when not owned, so a later Dispose finds zero and skips the
        // delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, after this class has released its pointer.
      base.Dispose(disposing);
    }
  }

  public SetNetworkAction() : this(massmotionPINVOKE.new_SetNetworkAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetNetworkAction(GlobalId networkId) : this(massmotionPINVOKE.new_SetNetworkAction__SWIG_1(GlobalId.getCPtr(networkId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the given action natively; a null argument reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public SetNetworkAction(SetNetworkAction setNetworkAction) : this(massmotionPINVOKE.new_SetNetworkAction__SWIG_2(SetNetworkAction.getCPtr(setNetworkAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.SetNetworkAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCustomNetwork() {
    bool ret = massmotionPINVOKE.SetNetworkAction_HasCustomNetwork(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetCustomNetwork() {
    // The returned GlobalId wrapper owns its native pointer and deletes it on its own disposal.
    GlobalId ret = new GlobalId(massmotionPINVOKE.SetNetworkAction_GetCustomNetwork(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCustomNetwork(GlobalId networkId) {
    massmotionPINVOKE.SetNetworkAction_SetCustomNetwork(swigCPtr, GlobalId.getCPtr(networkId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The cloned pointer goes through instantiateConcreteAgentAction with ownership true, and the
    // result is typed only as AgentAction.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SetNetworkAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
