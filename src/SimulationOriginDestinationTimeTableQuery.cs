/*
 * Wraps a native origin-destination time table query derived from
 * OriginDestinationMatrixTableQuery. It combines an aggregation mode, read and written as an
 * int-cast enum, with portal selection from an explicit list, sorted or as given, or from every
 * portal. Getters copy native pointer arrays into lists of owning GlobalId wrappers. The base
 * wrapper owns an upcast pointer to the same native object, while this class keeps the derived
 * pointer and its own ownership flag. Every native call is followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationOriginDestinationTimeTableQuery : OriginDestinationMatrixTableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is handed ownership true for the upcast pointer, whatever the caller passes. Only
  /// swigCMemOwnDerived reflects cMemoryOwn.
  /// </summary>
  internal SimulationOriginDestinationTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationOriginDestinationTimeTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The native object is deleted through the derived type only when owned, and the derived
          // handle is zeroed either way.
          massmotionPINVOKE.delete_SimulationOriginDestinationTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose is always called inside the lock, so repeated calls still reach it.
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAggregationType(AggregationType aggregationType) {
    // The enum is sent as its int value. An undeclared value is not rejected here.
    massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_SetAggregationType(swigCPtr, (int)aggregationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AggregationType GetAggregationType() {
    // The cast from the native int does not validate, so an unknown value comes back unnamed
    // instead of throwing.
    AggregationType ret = (AggregationType)massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_GetAggregationType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAndSortAllPortals() {
    massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_SetAndSortAllPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAndSortPortals(System.Collections.Generic.List<GlobalId> globalIds) {
    // Each GlobalId becomes its native pointer through getCPtr, and null entries become zero
    // pointers.
    massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_SetAndSortPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (item) => {return GlobalId.getCPtr(item).Handle;}));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPortals(System.Collections.Generic.List<GlobalId> globalIds) {
    // Uses the same list conversion but calls the native SetPortals rather than the sorting
    // variant.
    massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_SetPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (item) => {return GlobalId.getCPtr(item).Handle;}));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetStartPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_GetStartPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The array is sized exactly to ret.size before copying. A size of 0 gives an empty list.
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // Each pointer is wrapped with ownership true, so every GlobalId in the list frees its own
    // native id.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  public System.Collections.Generic.List<GlobalId> GetEndPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_GetEndPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // Uses the same copy and wrapping as GetStartPortals, applied to the end-portal array.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  public System.Collections.Generic.List<GlobalId> GetAllPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_GetAllPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // Uses the same copy and wrapping as GetStartPortals, applied to the combined portal array.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  public bool ArePortalsSorted() {
    bool ret = massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_ArePortalsSorted(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UsesAllPortalsInProject() {
    bool ret = massmotionPINVOKE.SimulationOriginDestinationTimeTableQuery_UsesAllPortalsInProject(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
