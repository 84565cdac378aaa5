/*
 * Exposes a native agent action that sets a Color as a managed AgentAction, holding the colour
 * natively and reading or replacing it through massmotionPINVOKE. Instances come from a default
 * constructor, one taking a Color, or a copy of another action. Each public call then rethrows any
 * exception the native side left pending.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class SetColorAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with true; cMemoryOwn alone decides whether Dispose
  /// deletes the derived object.
  /// </summary>
  internal SetColorAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SetColorAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetColorAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared first and the handle zeroed after, under the lock, so a repeated Dispose
  /// never reaches delete_SetColorAction again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SetColorAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SetColorAction() : this(massmotionPINVOKE.new_SetColorAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetColorAction(Color color) : this(massmotionPINVOKE.new_SetColorAction__SWIG_1(Color.getCPtr(color)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetColorAction(SetColorAction setColorAction) : this(massmotionPINVOKE.new_SetColorAction__SWIG_2(SetColorAction.getCPtr(setColorAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.SetColorAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color GetColor() {
    // Each call builds a new Color wrapper that owns the pointer the native getter returned.
    Color ret = new Color(massmotionPINVOKE.SetColorAction_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color color) {
    // Only the colour's handle is passed to the native setter.
    massmotionPINVOKE.SetColorAction_SetColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The result is typed as the base AgentAction, with true as the ownership flag.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SetColorAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
