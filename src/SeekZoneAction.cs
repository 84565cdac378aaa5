/*
 * Wraps a native seek-zone agent action, which stores a target zone GlobalId and a route-history
 * flag behind a handle. Constructors create an owning native object from a zone id, from a zone id
 * plus a flag, or by copying an existing action. Getters and setters pass each call to native code
 * and rethrow any pending native exception afterwards. Dispose deletes the native object only
 * while it is owned and zeroes the handle before the base cleans up.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class SeekZoneAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal SeekZoneAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekZoneAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SeekZoneAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // The ownership flag is cleared before deletion so the native action is deleted at most
          // once.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SeekZoneAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SeekZoneAction(GlobalId zoneId) : this(massmotionPINVOKE.new_SeekZoneAction__SWIG_0(GlobalId.getCPtr(zoneId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekZoneAction(GlobalId zoneId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekZoneAction__SWIG_1(GlobalId.getCPtr(zoneId), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter has the same name as its type, and C# still resolves SeekZoneAction.getCPtr to
  /// the static method. A null source is passed as a zero handle.
  /// </summary>
  public SeekZoneAction(SeekZoneAction SeekZoneAction) : this(massmotionPINVOKE.new_SeekZoneAction__SWIG_2(SeekZoneAction.getCPtr(SeekZoneAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.SeekZoneAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekZoneAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekZoneAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetZone() {
    // The zone comes back as a new GlobalId wrapper that owns the returned native pointer.
    GlobalId ret = new GlobalId(massmotionPINVOKE.SeekZoneAction_GetZone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZone(GlobalId zoneId) {
    // A null zoneId is passed to native code as a zero handle.
    massmotionPINVOKE.SeekZoneAction_SetZone(swigCPtr, GlobalId.getCPtr(zoneId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped as an owning object by instantiateConcreteAgentAction and returned
    // typed as AgentAction.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekZoneAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
