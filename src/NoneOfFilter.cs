/*
 * Wraps a native agent filter that holds an ordered list of child AgentFilter objects. It can be
 * built from two filters, from a list, or as a copy of another NoneOfFilter. Children can be read
 * by index or all at once, replaced at an index or as a whole, appended and cleared, each call
 * forwarded through massmotionPINVOKE. Reading by index returns a non-owning wrapper, while
 * GetChildFilters and Clone return owning ones. That difference decides which native objects a
 * caller's wrapper will delete.
 */
namespace Pellenex.MassMotion {
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class NoneOfFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The AgentFilter base always owns the upcast pointer. cMemoryOwn decides only whether Dispose
  /// deletes the NoneOfFilter pointer.
  /// </summary>
  internal NoneOfFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NoneOfFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NoneOfFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes this level's pointer at most once under the instance lock, then always chains to
  /// AgentFilter.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NoneOfFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only the two native handles are passed. A null argument becomes a zero pointer, and the
  /// caller's wrappers keep their own ownership.
  /// </summary>
  public NoneOfFilter(AgentFilter firstAgentFilter, AgentFilter secondAgentFilter) : this(massmotionPINVOKE.new_NoneOfFilter__SWIG_0(AgentFilter.getCPtr(firstAgentFilter), AgentFilter.getCPtr(secondAgentFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list element contributes only its native handle; a null element becomes a zero pointer.
  /// </summary>
  public NoneOfFilter(List<AgentFilter> agentFilters) : this(massmotionPINVOKE.new_NoneOfFilter__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public NoneOfFilter(NoneOfFilter noneOfFilter) : this(massmotionPINVOKE.new_NoneOfFilter__SWIG_2(NoneOfFilter.getCPtr(noneOfFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.NoneOfFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast straight from the native int, so an unnamed AgentFilterTypeId value still converts.
    return (AgentFilterTypeId)ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.NoneOfFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildFilterCount() {
    int ret = massmotionPINVOKE.NoneOfFilter_GetChildFilterCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elements are wrapped through instantiateConcreteAgentFilter, so their runtime type is the
  /// concrete subclass, like the result of GetChildFilter.
  /// </summary>
  public override List<AgentFilter> GetChildFilters() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.NoneOfFilter_GetChildFilters(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] c_ptrs = null;
    System.Array.Resize(ref c_ptrs, ptr.size);
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    // Each element is created as owner and deletes its native filter when disposed.
    return c_ptrs.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)).ToList();
  }

  public override AgentFilter GetChildFilter(int filterIndex) {
    // Ownership false means disposing the returned wrapper never deletes the native child.
    // filterIndex is passed unchecked, and any native error is rethrown below.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NoneOfFilter_GetChildFilter(swigCPtr, filterIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildFilter(int filterIndex, AgentFilter agentFilter) {
    // Passes only agentFilter's handle; the caller's wrapper keeps its ownership flag.
    massmotionPINVOKE.NoneOfFilter_SetChildFilter(swigCPtr, filterIndex, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildFilters(List<AgentFilter> agentFilters) {
    // Replaces the children with the list's native pointers, using the same per-element
    // marshalling as the list constructor.
    massmotionPINVOKE.NoneOfFilter_SetChildFilters(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.NoneOfFilter_AddChildFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildFilters() {
    massmotionPINVOKE.NoneOfFilter_ClearChildFilters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The clone is owned by the new wrapper, which is built as the concrete subclass through
    // instantiateConcreteAgentFilter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NoneOfFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
