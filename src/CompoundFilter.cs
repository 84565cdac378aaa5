/*
 * Wraps a native agent filter that joins two child filters with a BooleanOperator, and forwards
 * reads and writes of the children and the operator to massmotionPINVOKE. The object holds its own
 * native pointer beside the upcast pointer given to the AgentFilter base, and Dispose releases
 * them in that order. GetChildFilter, GetFirstChildFilter and GetSecondChildFilter return
 * non-owning wrappers whose concrete type instantiateConcreteAgentFilter picks. GetChildFilters
 * and Clone hand the caller owning wrappers. Every native call is followed by a rethrow of any
 * pending native exception.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class CompoundFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base owns the upcast pointer outright; cMemoryOwn decides only whether swigCPtr is deleted
  /// here.
  /// </summary>
  internal CompoundFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CompoundFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompoundFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Derived handle first, then base.Dispose under the same lock, so the two releases cannot
  /// interleave with another Dispose on this object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CompoundFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor wraps the new native object before this body runs, so the
  /// pending-exception check happens after an owning wrapper already exists; a null child arrives
  /// natively as a zero handle.
  /// </summary>
  public CompoundFilter(AgentFilter firstAgentFilter, AgentFilter secondAgentFilter, BooleanOperator booleanType) : this(massmotionPINVOKE.new_CompoundFilter__SWIG_0(AgentFilter.getCPtr(firstAgentFilter), AgentFilter.getCPtr(secondAgentFilter), (int)booleanType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy from the given compound's pointer, owned by the new wrapper.
  /// </summary>
  public CompoundFilter(CompoundFilter compoundFilter) : this(massmotionPINVOKE.new_CompoundFilter__SWIG_1(CompoundFilter.getCPtr(compoundFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.CompoundFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.CompoundFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildFilterCount() {
    int ret = massmotionPINVOKE.CompoundFilter_GetChildFilterCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each element is wrapped as the base AgentFilter type with ownership, unlike GetChildFilter,
  /// which resolves the concrete subtype and does not take ownership.
  /// </summary>
  public override List<AgentFilter> GetChildFilters() {
    IntPtr[] retArray;
    {
      var arraySizedArray = massmotionPINVOKE.CompoundFilter_GetChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
      retArray = new IntPtr[arraySizedArray.size]; Marshal.Copy(arraySizedArray.items, retArray, 0, arraySizedArray.size);
    }
    return retArray.Select(cPtr => {
      return new AgentFilter(cPtr, true);}).ToList();
  }

  public override AgentFilter GetChildFilter(int filterIndex) {
    // Ownership is false, so disposing the returned wrapper leaves the native child in place.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.CompoundFilter_GetChildFilter(swigCPtr, filterIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter GetFirstChildFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.CompoundFilter_GetFirstChildFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFirstChildFilter(AgentFilter agentFilter) {
    // Only the argument's native pointer is passed; a null filter arrives as a zero handle.
    massmotionPINVOKE.CompoundFilter_SetFirstChildFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentFilter GetSecondChildFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.CompoundFilter_GetSecondChildFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSecondChildFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.CompoundFilter_SetSecondChildFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public BooleanOperator GetBooleanOperator() {
    BooleanOperator ret = (BooleanOperator)massmotionPINVOKE.CompoundFilter_GetBooleanOperator(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBooleanOperator(BooleanOperator booleanType) {
    // The operator crosses as its int value; what the native side does with an out-of-range value
    // is decided there.
    massmotionPINVOKE.CompoundFilter_SetBooleanOperator(swigCPtr, (int)booleanType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // Ownership is true: the clone belongs to the returned wrapper, which the caller must dispose.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.CompoundFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
