/*
 * Wraps a native elevator operation that follows an ordered list of floor ids, as an
 * ElevatorOperation subclass. The floor list crosses as a SizedArray of GlobalId handles in both
 * directions. The visiting order and repeat type cross as ints, cast to and from their enums. It
 * gives the base an owned upcast pointer and keeps the derived pointer with its own ownership
 * flag. Each native call is followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class OrderedListElevatorOperation : ElevatorOperation {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer only, cleared before deletion so the derived native object is
  /// deleted at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true, while cMemoryOwn applies only to the
  /// derived handle kept here.
  /// </summary>
  internal OrderedListElevatorOperation(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.OrderedListElevatorOperation_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrderedListElevatorOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases and zeroes the derived pointer inside the lock before calling the base Dispose, so
  /// the derived side is gone before the base releases its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_OrderedListElevatorOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The only public constructor requires all three settings. The enums travel as their int values,
  /// and a null floor in the list becomes a zero handle.
  /// </summary>
  public OrderedListElevatorOperation(System.Collections.Generic.List<GlobalId> orderedFloors, ElevatorVisitingOrder visitingOrder, ElevatorOperationRepeatType repeatType) : this(massmotionPINVOKE.new_OrderedListElevatorOperation(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(orderedFloors, item => GlobalId.getCPtr(item).Handle), (int)visitingOrder, (int)repeatType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ElevatorOperationTypeId GetElevatorOperationTypeId() {
    ElevatorOperationTypeId ret = (ElevatorOperationTypeId)massmotionPINVOKE.OrderedListElevatorOperation_GetElevatorOperationTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetOrderedFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.OrderedListElevatorOperation_GetOrderedFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] managedArray = null;
    Array.Resize<IntPtr>(ref managedArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    // Every floor id returned is a new owning GlobalId that the caller must dispose; an empty
    // native list yields an empty list.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(managedArray, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetOrderedFloors(System.Collections.Generic.List<GlobalId> orderedFloors) {
    // Passes the whole list in one call, giving the native side the full floor order at once.
    massmotionPINVOKE.OrderedListElevatorOperation_SetOrderedFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(orderedFloors, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorOperationRepeatType GetRepeatType() {
    // The int is cast without range checking, so an undeclared native value comes back as an
    // unnamed enum value.
    ElevatorOperationRepeatType ret = (ElevatorOperationRepeatType)massmotionPINVOKE.OrderedListElevatorOperation_GetRepeatType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepeatType(ElevatorOperationRepeatType repeatType) {
    massmotionPINVOKE.OrderedListElevatorOperation_SetRepeatType(swigCPtr, (int)repeatType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorVisitingOrder GetVisitingOrder() {
    ElevatorVisitingOrder ret = (ElevatorVisitingOrder)massmotionPINVOKE.OrderedListElevatorOperation_GetVisitingOrder(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVisitingOrder(ElevatorVisitingOrder visitingOrder) {
    massmotionPINVOKE.OrderedListElevatorOperation_SetVisitingOrder(swigCPtr, (int)visitingOrder);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
