/*
 * Wraps a native agent filter built from one event id. Managed code can read or replace that id,
 * ask for the filter's type id and whether it varies over time, and clone it. Each member calls
 * the matching massmotionPINVOKE entry through the wrapped handle, then throws any exception the
 * native side left pending. Ownership follows the pattern of the other wrappers: a separate
 * derived ownership flag that is cleared under a lock before the delete.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class CreatedByFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base AgentFilter gets the upcast pointer with ownership true, while this layer keeps
  /// cMemoryOwn in swigCMemOwnDerived.
  /// </summary>
  internal CreatedByFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CreatedByFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CreatedByFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
// The flag is cleared before the delete, so a repeated Dispose cannot delete the native filter
// twice.
swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CreatedByFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CreatedByFilter(GlobalId eventId) : this(massmotionPINVOKE.new_CreatedByFilter__SWIG_0(GlobalId.getCPtr(eventId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new filter from the given one, and this wrapper owns it.
  /// </summary>
  public CreatedByFilter(CreatedByFilter createdByFilter) : this(massmotionPINVOKE.new_CreatedByFilter__SWIG_1(CreatedByFilter.getCPtr(createdByFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.CreatedByFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.CreatedByFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetEvent() {
    // The returned event id is wrapped with ownership true.
    GlobalId ret = new GlobalId(massmotionPINVOKE.CreatedByFilter_GetEvent(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEvent(GlobalId eventId) {
    massmotionPINVOKE.CreatedByFilter_SetEvent(swigCPtr, GlobalId.getCPtr(eventId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The cloned pointer goes through instantiateConcreteAgentFilter with ownership true, so the
    // caller owns the clone, typed as AgentFilter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.CreatedByFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
