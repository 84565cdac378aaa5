/*
 * Wraps a native area origin-destination count table query so managed code can read its query type
 * and narrow it to a floor or a zone, given either as a GlobalId or as a wrapper object. Each call
 * passes the stored native pointer, then rethrows any exception the native side left pending in
 * SWIGPendingException. The instance keeps its own pointer and ownership flag, while the base
 * class receives an upcast pointer.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AreaOriginDestinationCountTableQuery : OriginDestinationMatrixTableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets ownership true for the upcast pointer. cMemoryOwn only decides whether
  /// this derived wrapper deletes its own pointer.
  /// </summary>
  internal AreaOriginDestinationCountTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AreaOriginDestinationCountTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AreaOriginDestinationCountTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Inside the lock the flag is cleared before the delete call, so a second Dispose finds nothing
  /// left to free. The handle is zeroed even when it was not owned, and base.Dispose runs
  /// afterwards on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AreaOriginDestinationCountTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AreaOriginDestinationCountTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public void SetFloor(GlobalId globalId) {
    massmotionPINVOKE.AreaOriginDestinationCountTableQuery_SetFloor__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFloor(Floor floor) {
    massmotionPINVOKE.AreaOriginDestinationCountTableQuery_SetFloor__SWIG_1(swigCPtr, Floor.getCPtr(floor));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZone(GlobalId globalId) {
    massmotionPINVOKE.AreaOriginDestinationCountTableQuery_SetZone__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZone(Zone zone) {
    massmotionPINVOKE.AreaOriginDestinationCountTableQuery_SetZone__SWIG_1(swigCPtr, Zone.getCPtr(zone));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
