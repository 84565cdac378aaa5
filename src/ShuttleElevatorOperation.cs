/*
 * Wraps a native shuttle elevator operation, with boarding and destination floor lists, a visiting
 * order and two idle-behaviour flags. GlobalId lists go to native code as a SizedArray built from
 * each item's handle. They come back as a SizedArray of pointers, which is copied into an IntPtr[]
 * and wrapped as owned GlobalId objects. The wrapper holds its own pointer beside the
 * ElevatorOperation base and disposes in two steps: the derived pointer is deleted at most once,
 * then the base Dispose runs. Each native call is followed by a pending-exception check that
 * rethrows in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class ShuttleElevatorOperation : ElevatorOperation {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native operation; cleared before the delete so a second
  /// Dispose skips it.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true; this class keeps the raw pointer and its
  /// own ownership flag.
  /// </summary>
  internal ShuttleElevatorOperation(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ShuttleElevatorOperation_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShuttleElevatorOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ShuttleElevatorOperation(swigCPtr);
        }
        // Zeroed whether or not it was owned, so later Dispose calls do nothing here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both lists are marshalled by handle; a null item becomes a zero handle through getCPtr. The
  /// enum is passed as its int value.
  /// </summary>
  public ShuttleElevatorOperation(System.Collections.Generic.List<GlobalId> boardingFloors, ElevatorVisitingOrder visitingOrder, System.Collections.Generic.List<GlobalId> destinationFloors) : this(massmotionPINVOKE.new_ShuttleElevatorOperation(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(boardingFloors, item => GlobalId.getCPtr(item).Handle), (int)visitingOrder, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinationFloors, item => GlobalId.getCPtr(item).Handle)), true) {
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ElevatorOperationTypeId GetElevatorOperationTypeId() {
    ElevatorOperationTypeId ret = (ElevatorOperationTypeId)massmotionPINVOKE.ShuttleElevatorOperation_GetElevatorOperationTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetBoardingFloors() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ShuttleElevatorOperation_GetBoardingFloors(swigCPtr);
    // The check runs before tmp.items is read, so a failed native call never has its array copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] mr = null;
    // Array.Resize on a null array creates one of tmp.size elements. For size 3, three pointers
    // are copied and each becomes a GlobalId with ownership true, so each id frees its own native
    // copy; size 0 yields an empty list. ToList builds every wrapper before returning.
    Array.Resize<IntPtr>(ref mr, tmp.size);Marshal.Copy(tmp.items,mr,0,tmp.size);return System.Linq.Enumerable.ToList<GlobalId>(System.Linq.Enumerable.Select<IntPtr,GlobalId>((System.Collections.Generic.IEnumerable<IntPtr>)mr,(IntPtr cPtr) => {  return new GlobalId(cPtr, true); }));
  }

  public void SetBoardingFloors(System.Collections.Generic.List<GlobalId> boardingFloors) {
    massmotionPINVOKE.ShuttleElevatorOperation_SetBoardingFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(boardingFloors, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetDestinationFloors() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ShuttleElevatorOperation_GetDestinationFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] mr = null;
    // Same copy-and-wrap sequence as GetBoardingFloors, applied to the destination list.
    Array.Resize<IntPtr>(ref mr, tmp.size);Marshal.Copy(tmp.items,mr,0,tmp.size);return System.Linq.Enumerable.ToList<GlobalId>(System.Linq.Enumerable.Select<IntPtr,GlobalId>((System.Collections.Generic.IEnumerable<IntPtr>)mr,(IntPtr cPtr) => {  return new GlobalId(cPtr, true); }));
  }

  public void SetDestinationFloors(System.Collections.Generic.List<GlobalId> safeFloors) {
    // The parameter name safeFloors is what is stored as the destination floors.
    massmotionPINVOKE.ShuttleElevatorOperation_SetDestinationFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(safeFloors, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorVisitingOrder GetVisitingOrder() {
    ElevatorVisitingOrder ret = (ElevatorVisitingOrder)massmotionPINVOKE.ShuttleElevatorOperation_GetVisitingOrder(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVisitingOrder(ElevatorVisitingOrder visitingOrder) {
    // The enum's int value is passed unchanged, without a range check on this side.
    massmotionPINVOKE.ShuttleElevatorOperation_SetVisitingOrder(swigCPtr, (int)visitingOrder);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsReturnToRestFloorWhenIdle() {
    bool ret = massmotionPINVOKE.ShuttleElevatorOperation_IsReturnToRestFloorWhenIdle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReturnToRestFloorWhenIdle(bool returnToRestFloorWhenIdle) {
    massmotionPINVOKE.ShuttleElevatorOperation_SetReturnToRestFloorWhenIdle(swigCPtr, returnToRestFloorWhenIdle);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLeaveDoorsOpenWhenIdle() {
    bool ret = massmotionPINVOKE.ShuttleElevatorOperation_IsLeaveDoorsOpenWhenIdle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLeaveDoorsOpenWhenIdle(bool leaveDoorsOpenWhenIdle) {
    massmotionPINVOKE.ShuttleElevatorOperation_SetLeaveDoorsOpenWhenIdle(swigCPtr, leaveDoorsOpenWhenIdle);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
