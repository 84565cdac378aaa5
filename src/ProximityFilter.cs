/*
 * Wraps a native proximity filter as an AgentFilter. Construction obtains a native pointer,
 * upcasts it for the base wrapper and keeps the derived pointer for its own calls, and each call
 * is followed by a pending-exception check. Dispose releases the derived native object before
 * handing off to the base.
 */
namespace Pellenex.MassMotion
{

using System;
using System.Runtime.InteropServices;

public class ProximityFilter : AgentFilter {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether this wrapper deletes the native filter on Dispose; the base is always given
  /// true separately.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal ProximityFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ProximityFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null filter maps to a zero handle, so passing null to the copy constructor sends a zero
  /// pointer to native code.
  /// </summary>
  internal static new HandleRef getCPtr(ProximityFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated call cannot delete twice. The handle
  /// is zeroed even when not owned, and base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ProximityFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ProximityFilter(double distance, bool ignoreBarriers) : this(massmotionPINVOKE.new_ProximityFilter__SWIG_0(distance, ignoreBarriers), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProximityFilter(ProximityFilter proximityFilter) : this(massmotionPINVOKE.new_ProximityFilter__SWIG_1(ProximityFilter.getCPtr(proximityFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.ProximityFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast directly, so a value with no named AgentFilterTypeId member passes
    // through unchecked.
    return (AgentFilterTypeId)ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.ProximityFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIgnoreBarriers() {
    bool ret = massmotionPINVOKE.ProximityFilter_IsIgnoreBarriers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreBarriers(bool ignoreBarriers) {
    massmotionPINVOKE.ProximityFilter_SetIgnoreBarriers(swigCPtr, ignoreBarriers);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDistance() {
    double ret = massmotionPINVOKE.ProximityFilter_GetDistance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistance(double distance) {
    massmotionPINVOKE.ProximityFilter_SetDistance(swigCPtr, distance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone goes through instantiateConcreteAgentFilter with ownership true and comes back typed
  /// as AgentFilter.
  /// </summary>
  public override AgentFilter Clone() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.ProximityFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
