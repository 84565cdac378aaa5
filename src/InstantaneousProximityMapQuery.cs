/*
 * Wraps a native proximity map query whose settings are an agent filter, a color function, a
 * distance and a flag for ignoring barriers, each with a getter and setter forwarding to
 * massmotionPINVOKE. After every native call any pending native error is rethrown as a managed
 * exception. Returned objects differ in ownership: the agent filter comes back in a non-owning
 * wrapper, the color function in an owning one.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class InstantaneousProximityMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets an owning upcast pointer; cMemoryOwn decides only whether this class
  /// deletes its own pointer.
  /// </summary>
  internal InstantaneousProximityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InstantaneousProximityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InstantaneousProximityMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Flag clearing and handle zeroing under the lock keep the native delete to one call; the base
  /// is disposed afterwards on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InstantaneousProximityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.InstantaneousProximityMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership false: disposing the returned wrapper does not delete the native filter it points
  /// at.
  /// </summary>
  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.InstantaneousProximityMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null filter is sent as a zero handle through getCPtr.
  /// </summary>
  public void SetAgentFilter(AgentFilter pAgentFilter) {
    massmotionPINVOKE.InstantaneousProximityMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(pAgentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction pFunction) {
    massmotionPINVOKE.InstantaneousProximityMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(pFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the ColorFunction wrapper owns its pointer, unlike the
  /// filter from GetAgentFilter.
  /// </summary>
  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.InstantaneousProximityMapQuery_GetColorFunction(swigCPtr);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made in managed code; a native rejection would surface through the
  /// pending-exception check.
  /// </summary>
  public void SetDistance(double dDistance) {
    massmotionPINVOKE.InstantaneousProximityMapQuery_SetDistance(swigCPtr, dDistance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDistance() {
    double ret = massmotionPINVOKE.InstantaneousProximityMapQuery_GetDistance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreBarriers(bool bIgnoreBarriers) {
    massmotionPINVOKE.InstantaneousProximityMapQuery_SetIgnoreBarriers(swigCPtr, bIgnoreBarriers);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIgnoreBarriers() {
    bool ret = massmotionPINVOKE.InstantaneousProximityMapQuery_IsIgnoreBarriers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
