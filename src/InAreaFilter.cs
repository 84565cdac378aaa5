/*
 * Wraps a native agent filter tied to an area given by a GlobalId, which can be read back and
 * replaced. It is built from an area id or copied from another InAreaFilter, gets its filter type
 * and time-varying flag from the native side, and can be cloned into an owned AgentFilter of its
 * concrete type. Disposal uses two handles: this class's own is released first, then
 * AgentFilter.Dispose releases the upcast one.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class InAreaFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The AgentFilter base gets the upcast pointer with ownership true, while this class keeps the
  /// raw pointer and the caller's ownership flag.
  /// </summary>
  internal InAreaFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InAreaFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InAreaFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only an owned filter, clearing the flag first so a repeated Dispose does
        // nothing; base.Dispose always runs afterwards.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InAreaFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null areaID is passed to the native constructor as a zero handle; the new wrapper owns the
  /// created filter.
  /// </summary>
  public InAreaFilter(GlobalId areaID) : this(massmotionPINVOKE.new_InAreaFilter__SWIG_0(GlobalId.getCPtr(areaID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new filter from the given one, and the new wrapper owns it.
  /// </summary>
  public InAreaFilter(InAreaFilter inAreaFilter) : this(massmotionPINVOKE.new_InAreaFilter__SWIG_1(InAreaFilter.getCPtr(inAreaFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.InAreaFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentFilterTypeId)ret;
  }

  public override bool IsTimeVarying() {
    // The answer comes from the native filter on each call and is not cached here.
    bool ret = massmotionPINVOKE.InAreaFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetArea() {
    // Each call returns a new GlobalId wrapper with ownership true, separate from any earlier
    // result.
    GlobalId ret = new GlobalId(massmotionPINVOKE.InAreaFilter_GetArea(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArea(GlobalId areaID) {
    // Replaces the area with the given id; a null id becomes a zero handle.
    massmotionPINVOKE.InAreaFilter_SetArea(swigCPtr, GlobalId.getCPtr(areaID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The result is wrapped through instantiateConcreteAgentFilter with ownership true.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.InAreaFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
