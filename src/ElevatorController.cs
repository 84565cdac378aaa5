/*
 * Wraps a handle to an unmanaged elevator controller object. Each public method forwards to a
 * matching massmotionPINVOKE entry point, passing swigCPtr along with the handles of any
 * ElevatorStop, GlobalId or ElevatorCall arguments. After every native call the method checks
 * massmotionPINVOKE.SWIGPendingException and throws any pending exception before it uses the
 * result. Enum values cross the boundary as ints, and list results arrive as a SizedArray of
 * pointers that is copied into new managed wrappers. After Dispose the handle is zero, so any
 * later call passes a zero handle to native code.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ElevatorController : global::System.IDisposable {
  /// <summary>
  /// Handle of the unmanaged object. getCPtr hands it to other wrappers' native calls, and Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the unmanaged object. Only Dispose reads
  /// and clears it.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal only, so instances are built from pointers produced elsewhere, and cMemoryOwn decides
  /// whether Dispose deletes the object. The HandleRef keeps this wrapper reachable while a native
  /// call is using the pointer.
  /// </summary>
  internal ElevatorController(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass a null argument
  /// straight to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ElevatorController obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElevatorController() {
    // The finalizer passes false, but the cleanup does the same work either way because disposing
    // is never read.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the object has been cleaned up the finalizer has nothing left to do, so it is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance, so the native object
    // cannot be deleted twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete. If delete throws, a later Dispose will not try
          // to delete again and only zeroes the handle.
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_ElevatorController(swigCPtr);
        }
        // Zeroing the handle makes repeat Dispose calls, including the finalizer's, do nothing. A
        // handle that is not owned is dropped here without a delete.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public ElevatorOperationTypeId GetElevatorOperationTypeId() {
    int ret = massmotionPINVOKE.ElevatorController_GetElevatorOperationTypeId(swigCPtr);
    // Native errors are reported through SWIGPendingException. When one is pending it is retrieved
    // and thrown here, before ret is converted, and every method below repeats this check.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate the value: an int with no matching member yields an unnamed
    // ElevatorOperationTypeId value.
    return (ElevatorOperationTypeId)ret;
  }

  /// <summary>
  /// Stops are passed by handle through ElevatorStop.getCPtr, so a null stop reaches native code as
  /// a zero handle rather than raising an exception here.
  /// </summary>
  public bool IsCallForTripRequired(int agentId, ElevatorStop originStop, ElevatorStop destinationStop) {
    bool ret = massmotionPINVOKE.ElevatorController_IsCallForTripRequired(swigCPtr, agentId, ElevatorStop.getCPtr(originStop), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CallForTrip(int agentId, ElevatorStop originStop, ElevatorStop destinationStop) {
    massmotionPINVOKE.ElevatorController_CallForTrip(swigCPtr, agentId, ElevatorStop.getCPtr(originStop), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// elevatorId is passed through GlobalId.getCPtr, so it follows the same null-to-zero-handle rule
  /// as the stops.
  /// </summary>
  public bool IsTripDestinationRequired(GlobalId elevatorId, ElevatorStop destinationStop) {
    bool ret = massmotionPINVOKE.ElevatorController_IsTripDestinationRequired(swigCPtr, GlobalId.getCPtr(elevatorId), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DirectToTripDestination(GlobalId elevatorId, ElevatorStop destinationStop) {
    massmotionPINVOKE.ElevatorController_DirectToTripDestination(swigCPtr, GlobalId.getCPtr(elevatorId), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCarStartingTrip(GlobalId elevatorId, int agentID, ElevatorStop originStop, ElevatorStop destinationStop) {
    bool ret = massmotionPINVOKE.ElevatorController_IsCarStartingTrip(swigCPtr, GlobalId.getCPtr(elevatorId), agentID, ElevatorStop.getCPtr(originStop), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDirection GetDirectionOfTrip(ElevatorStop originStop, ElevatorStop destinationStop) {
    int ret = massmotionPINVOKE.ElevatorController_GetDirectionOfTrip(swigCPtr, ElevatorStop.getCPtr(originStop), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorDirection)ret;
  }

  public bool HasManualControl() {
    bool ret = massmotionPINVOKE.ElevatorController_HasManualControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AssumeControl(ElevatorControlStyle controlStyle) {
    // The control style is sent as its underlying int, and GetElevatorControlStyle casts the
    // returned int back without validation.
    massmotionPINVOKE.ElevatorController_AssumeControl(swigCPtr, (int)controlStyle);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorControlStyle GetElevatorControlStyle() {
    int ret = massmotionPINVOKE.ElevatorController_GetElevatorControlStyle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorControlStyle)ret;
  }

  public global::System.Collections.Generic.List<ElevatorCall> GetTripCallsThisFrame() {
    // The native side returns a SizedArray holding a count and a pointer to that many element
    // pointers.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ElevatorController_GetTripCallsThisFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] result = null;
    // Array.Resize on a null array allocates ret.size elements. With size 0 this gives an empty
    // array, Marshal.Copy copies nothing, and the method returns an empty list.
    Array.Resize(ref result, ret.size);
    // Copies ret.size pointer-sized values from unmanaged memory at ret.items. For example, size 3
    // fills result[0] to result[2].
    System.Runtime.InteropServices.Marshal.Copy(ret.items, result, 0, ret.size);
  
    // Each pointer becomes a new ElevatorCall constructed with true as its second argument, which
    // in the wrappers shown here marks the object as owned. ToList runs the Select immediately, so
    // every wrapper exists when the method returns.
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(result,
    (cPtr) => new ElevatorCall(cPtr, true)
                                                                                ));
  }

  public void AssignCallToElevatorCar(ElevatorCall elevatorCall, GlobalId elevatorId) {
    // Both the call and the car are passed by handle, so null arguments arrive as zero handles.
    massmotionPINVOKE.ElevatorController_AssignCallToElevatorCar(swigCPtr, ElevatorCall.getCPtr(elevatorCall), GlobalId.getCPtr(elevatorId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RegisterCallReceived(ElevatorCall elevatorCall) {
    massmotionPINVOKE.ElevatorController_RegisterCallReceived(swigCPtr, ElevatorCall.getCPtr(elevatorCall));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RegisterCallAssigned(ElevatorCall elevatorCall, GlobalId elevatorId) {
    massmotionPINVOKE.ElevatorController_RegisterCallAssigned(swigCPtr, ElevatorCall.getCPtr(elevatorCall), GlobalId.getCPtr(elevatorId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearCallForTrip(ElevatorCall elevatorCall) {
    massmotionPINVOKE.ElevatorController_ClearCallForTrip(swigCPtr, ElevatorCall.getCPtr(elevatorCall));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAllRegisteredCalls() {
    massmotionPINVOKE.ElevatorController_ClearAllRegisteredCalls(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIgnoreDirectionWhenBoardingForTrip(bool allowBoardingInAnyDirection) {
    massmotionPINVOKE.ElevatorController_SetIgnoreDirectionWhenBoardingForTrip(swigCPtr, allowBoardingInAnyDirection);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIgnoreDirectionWhenBoardingForTrip() {
    bool ret = massmotionPINVOKE.ElevatorController_IsIgnoreDirectionWhenBoardingForTrip(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReleaseControl() {
    massmotionPINVOKE.ElevatorController_ReleaseControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasElevatorCar(GlobalId elevatorId) {
    bool ret = massmotionPINVOKE.ElevatorController_HasElevatorCar(swigCPtr, GlobalId.getCPtr(elevatorId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsControllingElevatorCar(GlobalId elevatorId) {
    bool ret = massmotionPINVOKE.ElevatorController_IsControllingElevatorCar(swigCPtr, GlobalId.getCPtr(elevatorId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.ElevatorController_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
