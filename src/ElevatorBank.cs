/*
 * Wraps a native elevator bank so managed code can set which elevators belong to it, its elevator
 * operation, an optional access agent test with a failure cost, and its alternate route items.
 * Each method passes the native handle in swigCPtr to a massmotionPINVOKE entry point. It then
 * rethrows any exception the native side left pending, so a native error surfaces as a managed
 * exception straight after the call. The base Group holds an upcast pointer that it always owns,
 * while this class tracks ownership of its own pointer separately.
 */
namespace Pellenex.MassMotion {
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections.Generic;
using global::System.Linq;

public class ElevatorBank : Group {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native ElevatorBank; it is cleared before the delete
  /// so a second Dispose does not delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the pointer returned by ElevatorBank_SWIGSmartPtrUpcast and is told it owns it,
  /// while ownership of cPtr itself follows cMemoryOwn.
  /// </summary>
  internal ElevatorBank(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ElevatorBank_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without dereferencing it.
  /// </summary>
  internal static HandleRef getCPtr(ElevatorBank obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the handle is checked and
    // cleared only once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ElevatorBank(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so later checks see IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is released after the derived pointer, so it frees the upcast pointer it owns
      // last.
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.ElevatorBank_GetTypeId(swigCPtr);
    // Native errors are stored rather than thrown across the boundary; checking Pending after
    // every call turns them into a managed exception before the result is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so an unlisted value becomes an unnamed TypeId.
    return (TypeId)ret;
  }

  public void AddItems(List<GlobalId> elevatorIds) {
    // FromObjects turns each GlobalId into its raw native handle; a null entry becomes a zero
    // handle through getCPtr.
    massmotionPINVOKE.ElevatorBank_AddItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(elevatorIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(GlobalId elevatorId) {
    massmotionPINVOKE.ElevatorBank_AddItem(swigCPtr, GlobalId.getCPtr(elevatorId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItems(List<GlobalId> elevatorIds) {
    massmotionPINVOKE.ElevatorBank_SetItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(elevatorIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorOperation GetElevatorOperation() {
    ElevatorOperation ret = massmotionPINVOKE.instantiateConcreteElevatorOperation(massmotionPINVOKE.ElevatorBank_GetElevatorOperation(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetElevatorOperation(ElevatorOperation elevatorOperation) {
    massmotionPINVOKE.ElevatorBank_SetElevatorOperation(swigCPtr, ElevatorOperation.getCPtr(elevatorOperation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasAccessAgentTest() {
    bool ret = massmotionPINVOKE.ElevatorBank_HasAccessAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTest GetAccessAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.ElevatorBank_GetAccessAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAccessAgentTest(AgentTest agentTest) {
    massmotionPINVOKE.ElevatorBank_SetAccessAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAccessAgentTest() {
    massmotionPINVOKE.ElevatorBank_ClearAccessAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetAccessAgentTestFailureCost() {
    double ret = massmotionPINVOKE.ElevatorBank_GetAccessAgentTestFailureCost(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cost is passed through unchanged, with no range check on this side.
  /// </summary>
  public void SetAccessAgentTestFailureCost(double addedCost) {
    massmotionPINVOKE.ElevatorBank_SetAccessAgentTestFailureCost(swigCPtr, addedCost);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetAlternateRouteItems() {
    massmotionPINVOKE.SizedArray data = massmotionPINVOKE.ElevatorBank_GetAlternateRouteItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null array creates one of data.size elements, so a size of zero yields an
    // empty list.
    IntPtr[] copyIn = null; Array.Resize(ref copyIn, data.size);
    Marshal.Copy(data.items, copyIn, 0, data.size);
    // Each id is wrapped with ownership true, so every returned GlobalId deletes its own native
    // object when disposed.
    return copyIn.Select(cPtr => {return new GlobalId(cPtr, true);}).ToList();
  }

  public void SetAlternateRouteItems(List<GlobalId> routeObjectIds) {
    massmotionPINVOKE.ElevatorBank_SetAlternateRouteItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(routeObjectIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
