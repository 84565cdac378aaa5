/*
 * Wraps a native agent filter built around an inner AgentFilter, exposing that filter directly and
 * its child filters through the generic count, list and index members of AgentFilter. Construction
 * takes an inner filter or another IsEverFilter to copy; every member forwards to
 * massmotionPINVOKE and rethrows any native error left pending. Returned wrappers differ in
 * ownership: GetChildFilters and Clone hand back owning objects, while GetChildFilter and
 * GetIsEverFilter hand back non-owning ones.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class IsEverFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given an owning upcast pointer; cMemoryOwn controls only whether this class
  /// deletes its own pointer on disposal.
  /// </summary>
  internal IsEverFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.IsEverFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IsEverFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete happens at most once, since the flag is cleared and the handle zeroed under the
  /// lock before base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_IsEverFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public IsEverFilter(AgentFilter agentFilter) : this(massmotionPINVOKE.new_IsEverFilter__SWIG_0(AgentFilter.getCPtr(agentFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public IsEverFilter(IsEverFilter isEverFilter) : this(massmotionPINVOKE.new_IsEverFilter__SWIG_1(IsEverFilter.getCPtr(isEverFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.IsEverFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.IsEverFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With GetChildFilter(index), this lets callers visit children one at a time without building a
  /// list.
  /// </summary>
  public override int GetChildFilterCount() {
    int ret = massmotionPINVOKE.IsEverFilter_GetChildFilterCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Items are wrapped as the concrete subclass that GetChildFilter builds. Each item owns its
  /// native pointer.
  /// </summary>
  public override List<AgentFilter> GetChildFilters() {
    // Pointers are copied eagerly and ToList performs the wrapping immediately; a size of 0
    // returns an empty list.
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.IsEverFilter_GetChildFilters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      global::System.IntPtr[] vetPtr = null;
      Array.Resize(ref vetPtr, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, vetPtr, 0, p.size);
      IEnumerable<AgentFilter> childFiltersEnumerable = vetPtr.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true));
      return childFiltersEnumerable.ToList();
    }

  /// <summary>
  /// Unlike GetChildFilters, this wrapper is non-owning, so disposing it leaves the native child in
  /// place.
  /// </summary>
  public override AgentFilter GetChildFilter(int filterIndex) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.IsEverFilter_GetChildFilter(swigCPtr, filterIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also non-owning: the returned wrapper never deletes the inner filter.
  /// </summary>
  public AgentFilter GetIsEverFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.IsEverFilter_GetIsEverFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null is sent as a zero handle via getCPtr.
  /// </summary>
  public void SetIsEverFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.IsEverFilter_SetIsEverFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is owning, so the caller must dispose it.
  /// </summary>
  public override AgentFilter Clone() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.IsEverFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
