/*
 * Managed wrapper around a native population event that keeps a list of portal ids and a
 * circulation setting, reached through massmotionPINVOKE calls on swigCPtr. Each Circulate method
 * forwards its distribution, time reference and flag in one native call, and GetCirculationCommand
 * reads back an integer that is cast to CirculationCommand. After every native call a
 * pending-exception check rethrows any error the native side recorded.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class Circulate : SinglePopulationEvent {
  /// <summary>
  /// The native pointer before the upcast given to the base; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn and cleared before delete_Circulate, so a second Dispose skips the delete.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true; only this class's own
  /// deletion follows cMemoryOwn.
  /// </summary>
  internal Circulate(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Circulate_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Circulate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, and base.Dispose runs each time whether or not
    // the handle was still set.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Circulate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Circulate_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check the value, so an integer outside TypeId still yields a TypeId value.
    return (TypeId)ret;
  }

  public void SetCirculatePortals(List<GlobalId> globalIds) {
    // Each GlobalId is packed as its handle, so a null id becomes a zero pointer.
    massmotionPINVOKE.Circulate_SetCirculatePortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetCirculatePortals() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.Circulate_GetCirculatePortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] itemCPtrs = null;
    // A native size of 0 gives a zero-length array and an empty result list.
    Array.Resize(ref itemCPtrs, tmp.size);
    System.Runtime.InteropServices.Marshal.Copy(tmp.items, itemCPtrs, 0, tmp.size);
    // Each returned GlobalId owns its native pointer, so disposing it deletes that id.
    return itemCPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public CirculationCommand GetCirculationCommand() {
    int ret = massmotionPINVOKE.Circulate_GetCirculationCommand(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (CirculationCommand)ret;
  }

  public void CirculateEntireSimulation() {
    massmotionPINVOKE.Circulate_CirculateEntireSimulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CirculateForCount(Distribution distribution) {
    // A null distribution is passed as a zero handle; no managed check stops it.
    massmotionPINVOKE.Circulate_CirculateForCount(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CirculateForDuration(Distribution distribution) {
    massmotionPINVOKE.Circulate_CirculateForDuration(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CirculateForCountOrDuration(Distribution countDistribution, Distribution durationDistribution, bool waitAfterCount) {
    // Both distributions and the flag go to the native side in one call, in the order count,
    // duration, waitAfterCount.
    massmotionPINVOKE.Circulate_CirculateForCountOrDuration(swigCPtr, Distribution.getCPtr(countDistribution), Distribution.getCPtr(durationDistribution), waitAfterCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CirculateUntilTime(TimeReference timeReference) {
    massmotionPINVOKE.Circulate_CirculateUntilTime(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CirculateUntilTimeOrCount(TimeReference timeReference, Distribution distribution, bool waitAfterCount) {
    // Same pattern as the count-or-duration form, with a time reference in place of the duration
    // distribution.
    massmotionPINVOKE.Circulate_CirculateUntilTimeOrCount(swigCPtr, TimeReference.getCPtr(timeReference), Distribution.getCPtr(distribution), waitAfterCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
