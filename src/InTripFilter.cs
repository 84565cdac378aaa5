/*
 * Wraps a native agent filter tied to one Trip, letting managed code create it from a trip or copy
 * another filter, read and replace the trip, ask whether its result changes over time, and clone
 * it. Each call passes swigCPtr to massmotionPINVOKE and rethrows any pending native error
 * afterwards. The base AgentFilter always gets an owning upcast pointer; this class deletes its
 * own pointer only if built as owner.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class InTripFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn governs only this class's delete; the base is told it owns its upcast pointer
  /// either way.
  /// </summary>
  internal InTripFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InTripFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InTripFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete runs at most once because the flag is cleared and the handle zeroed under the lock;
  /// base disposal follows on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InTripFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public InTripFilter(Trip trip) : this(massmotionPINVOKE.new_InTripFilter__SWIG_0(Trip.getCPtr(trip)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public InTripFilter(InTripFilter inTripFilter) : this(massmotionPINVOKE.new_InTripFilter__SWIG_1(InTripFilter.getCPtr(inTripFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.InTripFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.InTripFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the returned Trip owns its pointer and deletes
  /// it when disposed.
  /// </summary>
  public Trip GetTrip() {
    IntPtr cPtr = massmotionPINVOKE.InTripFilter_GetTrip(swigCPtr);
    Trip ret = (cPtr == IntPtr.Zero) ? null : new Trip(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle, since getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public void SetTrip(Trip trip) {
    massmotionPINVOKE.InTripFilter_SetTrip(swigCPtr, Trip.getCPtr(trip));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is returned as AgentFilter with ownership true, leaving its disposal to the caller.
  /// </summary>
  public override AgentFilter Clone() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.InTripFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
