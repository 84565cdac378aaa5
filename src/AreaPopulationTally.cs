/*
 * Wraps a native population tally over one or more areas, built from a single area id, a list of
 * ids, or a copy of another tally. Lists cross the boundary as SizedArray values holding the raw
 * GlobalId handles. GetAreas turns the returned array back into a list of new GlobalId wrappers.
 * Every native call is followed by a check that rethrows any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class AreaPopulationTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AreaPopulationTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AreaPopulationTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AreaPopulationTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AreaPopulationTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created first, then handed to the internal constructor with ownership
  /// true, so this wrapper deletes it on Dispose.
  /// </summary>
  public AreaPopulationTally(GlobalId areaId) : this(massmotionPINVOKE.new_AreaPopulationTally__SWIG_0(GlobalId.getCPtr(areaId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AreaPopulationTally(AreaPopulationTally areaPopulationTally) : this(massmotionPINVOKE.new_AreaPopulationTally__SWIG_1(AreaPopulationTally.getCPtr(areaPopulationTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each GlobalId in the list is reduced to its raw handle before the native constructor sees it.
  /// Only the SizedArray of handles crosses over, not the managed list.
  /// </summary>
  public AreaPopulationTally(List<GlobalId> areaIds) : this(massmotionPINVOKE.new_AreaPopulationTally__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects(areaIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    int ret = massmotionPINVOKE.AreaPopulationTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TallyTypeId)ret;
  }

  public List<GlobalId> GetAreas() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AreaPopulationTally_GetAreas(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null reference allocates a fresh array of ret.size elements, and
    // Marshal.Copy then fills it from ret.items. For a size of 3 the result is three GlobalId
    // wrappers, each created with ownership true.
    IntPtr[] array = null;
    Array.Resize(ref array, ret.size);
    Marshal.Copy(ret.items, array, 0, ret.size);
    return array.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Passes the list as a SizedArray of handles, the same way as the list constructor.
  /// </summary>
  public void SetAreas(List<GlobalId> areaIds) {
    massmotionPINVOKE.AreaPopulationTally_SetAreas(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // The copy is wrapped through instantiateConcreteTally with true as the ownership argument.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.AreaPopulationTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
