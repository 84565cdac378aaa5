/*
 * Wraps a native volume density graph query as a GraphQuery subclass, forwarding lists of
 * simulation run ids and volume ids to the native layer. Lists go in as a
 * massmotionPINVOKE.SizedArray of raw GlobalId handles and come back the same way, after which
 * each returned handle is wrapped as an owned GlobalId. Disposal releases this class's handle and
 * then the base's.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class VolumeDensityGraphQuery : GraphQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal VolumeDensityGraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.VolumeDensityGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(VolumeDensityGraphQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_VolumeDensityGraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GraphQueryTypeId GetGraphQueryTypeId() {
    int ret = massmotionPINVOKE.VolumeDensityGraphQuery_GetGraphQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GraphQueryTypeId)ret;
  }

  public void SetSimulationRunIds(List<GlobalId> globalId) {
    // FromObjects maps each GlobalId to its raw handle through getCPtr, so a null item becomes a
    // zero pointer in the array.
    massmotionPINVOKE.VolumeDensityGraphQuery_SetSimulationRunIds(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalId, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetSimulationRunIds() {
    massmotionPINVOKE.SizedArray tmp_ = massmotionPINVOKE.VolumeDensityGraphQuery_GetSimulationRunIds(swigCPtr);
    // The pending check runs before tmp_ is read, so on a native error nothing is copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] carr = null;
    // Array.Resize on a null array allocates a new one of tmp_.size elements, and a size of 0
    // yields an empty list.
    Array.Resize(ref carr, tmp_.size);
    // Marshal.Copy reads tmp_.size pointers from tmp_.items; for three returned ids this gives
    // three GlobalId wrappers, each owning its native id.
    Marshal.Copy(tmp_.items, carr, 0, tmp_.size);
    return carr.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public List<GlobalId> GetVolumes() {
    massmotionPINVOKE.SizedArray tmp_ = massmotionPINVOKE.VolumeDensityGraphQuery_GetVolumes(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] carr = null;
    // Same copying as GetSimulationRunIds, applied to the query's volume ids.
    Array.Resize(ref carr, tmp_.size);
    Marshal.Copy(tmp_.items, carr, 0, tmp_.size);
    return carr.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetVolumes(List<GlobalId> globalIds) {
    massmotionPINVOKE.VolumeDensityGraphQuery_SetVolumes(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetSimulationRunId(GlobalId globalId) {
    // Sets a single run id through its own native call, separate from the list form in
    // SetSimulationRunIds.
    massmotionPINVOKE.VolumeDensityGraphQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
