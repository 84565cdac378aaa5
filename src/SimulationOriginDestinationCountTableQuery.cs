/*
 * Wraps a native origin-destination count table query derived from
 * OriginDestinationMatrixTableQuery. The base wrapper holds an upcast pointer to the same native
 * object, while this class keeps the derived pointer and its own ownership flag. Dispose deletes
 * through the derived pointer first and then lets the base clean up. Portals are set either from
 * an explicit list, sorted or as given, or from every portal. The getters copy native pointer
 * arrays into lists of new GlobalId wrappers, and every native call is followed by a
 * pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationOriginDestinationCountTableQuery : OriginDestinationMatrixTableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true for the upcast pointer. Whether the caller actually
  /// handed over ownership is recorded only in swigCMemOwnDerived.
  /// </summary>
  internal SimulationOriginDestinationCountTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationOriginDestinationCountTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The derived native deleter runs only when this wrapper owns the object, and the
          // derived handle is cleared either way.
          massmotionPINVOKE.delete_SimulationOriginDestinationCountTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock even when the derived handle was already zero,
      // so the base applies its own checks on repeated calls.
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAndSortAllPortals() {
    massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_SetAndSortAllPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAndSortPortals(System.Collections.Generic.List<GlobalId> globalIds) {
    // The list is converted into a sized array of each GlobalId's native pointer, and a null entry
    // becomes a zero pointer.
    massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_SetAndSortPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (item) => {return GlobalId.getCPtr(item).Handle;}));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same conversion as SetAndSortPortals but calls the native SetPortals, which does not
  /// sort.
  /// </summary>
  public void SetPortals(System.Collections.Generic.List<GlobalId> globalIds) {
    massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_SetPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (item) => {return GlobalId.getCPtr(item).Handle;}));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetStartPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_GetStartPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Resizing a null array allocates exactly ret.size slots. If size is 3, three pointers are
    // copied and three GlobalIds are returned; if size is 0, the list is empty.
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // Each pointer is wrapped with ownership true, so every returned GlobalId is responsible for
    // its own native id.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  public System.Collections.Generic.List<GlobalId> GetEndPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_GetEndPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    // Follows the same copy as GetStartPortals, applied to the end-portal array.
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  public System.Collections.Generic.List<GlobalId> GetAllPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_GetAllPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    Array.Resize(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // Follows the same copy as GetStartPortals, applied to the combined portal array.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, (cPtr) => {return new GlobalId(cPtr, true);}));
  }

  /// <summary>
  /// Reports the native sorted state, which reflects whether the portals were last set through one
  /// of the SetAndSort calls or through SetPortals.
  /// </summary>
  public bool ArePortalsSorted() {
    bool ret = massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_ArePortalsSorted(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UsesAllPortalsInProject() {
    bool ret = massmotionPINVOKE.SimulationOriginDestinationCountTableQuery_UsesAllPortalsInProject(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
