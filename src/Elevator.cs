/*
 * Elevator exposes a native elevator object to managed code; every method forwards to a
 * massmotionPINVOKE function, passing the stored native handle. After each native call the code
 * checks SWIGPendingException and rethrows any error stored there as a managed exception.
 * Floor-list getters copy a native array of pointers into new GlobalId wrappers, and floor-list
 * setters turn managed lists back into arrays of handles. Two ownership flags are involved: the
 * base WalkableObject holds an upcast pointer it always owns, while this class deletes the
 * elevator itself only when constructed as owner. Returned wrappers differ in ownership: some
 * delete their native object when disposed, others only borrow it.
 */
namespace Pellenex.MassMotion
{
	using System;
	using System.Runtime.InteropServices;
	using System.Linq;

	/// <summary>
	/// The base class is built from a separate upcast pointer, so elevator-specific calls use
	/// swigCPtr while inherited WalkableObject calls use the base's own handle.
	/// </summary>
	public class Elevator : WalkableObject {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// After Dispose it holds IntPtr.Zero, so any later call passes a zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native elevator. Dispose clears it before
  /// deleting, so a second Dispose cannot delete the same object twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true for the upcast pointer, whatever cMemoryOwn says;
  /// cMemoryOwn only decides whether delete_Elevator runs for the derived pointer during Dispose.
  /// </summary>
  internal Elevator(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Elevator_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null Elevator instead of throwing, so callers can pass null
  /// through to native functions that take an elevator.
  /// </summary>
  internal static HandleRef getCPtr(Elevator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this keeps two threads from running the delete path at once. Order matters: the
  /// derived pointer is deleted and zeroed first, then base.Dispose releases the base's own upcast
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose already ran, so the delete and reset are skipped on repeat
      // calls, though base.Dispose is still reached each time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Elevator(swigCPtr);
        }
        // Reset for both owning and non-owning wrappers; a non-owning wrapper simply forgets the
        // pointer without deleting it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    // The native function returns an int, and the cast to TypeId does no range check, so a number
    // with no named member still becomes a TypeId value. If an error is pending, the exception is
    // thrown and the value read is discarded.
    int ret = massmotionPINVOKE.Elevator_GetTypeId(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public Double GetQueueMultiplier() {
    Double ret = massmotionPINVOKE.Elevator_GetQueueMultiplier(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value passes through unchanged; the wrapper does no range checking, so any validation
  /// happens natively and surfaces as a pending exception.
  /// </summary>
  public void SetQueueMultiplier(Double queueFactor) {
    massmotionPINVOKE.Elevator_SetQueueMultiplier(swigCPtr, queueFactor);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with GetCycleDurationOverride: check this first, because the getter's result when no
  /// override is set is decided natively.
  /// </summary>
  public bool HasCycleDurationOverride() {
    bool ret = massmotionPINVOKE.Elevator_HasCycleDurationOverride(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearCycleDurationOverride() {
    massmotionPINVOKE.Elevator_ClearCycleDurationOverride(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetCycleDurationOverride() {
    Double ret = massmotionPINVOKE.Elevator_GetCycleDurationOverride(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter takes whole seconds as int while GetCycleDurationOverride returns Double, so a
  /// fractional duration cannot be set through this method; for example, passing 30 sends 30 to the
  /// native side.
  /// </summary>
  public void SetCycleDurationOverride(int durationInSeconds) {
    massmotionPINVOKE.Elevator_SetCycleDurationOverride(swigCPtr, durationInSeconds);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AreDoorsTransposed() {
    bool ret = massmotionPINVOKE.Elevator_AreDoorsTransposed(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoorsTransposed(bool enabled) {
    massmotionPINVOKE.Elevator_SetDoorsTransposed(swigCPtr, enabled);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no matching setter for this flag in this class; the floors given to SetTwoWayFloors
  /// are what the native side evaluates.
  /// </summary>
  public bool AreAllFloorsTwoWay() {
    bool ret = massmotionPINVOKE.Elevator_AreAllFloorsTwoWay(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the scalar getters, the pending-exception check comes before any copying, so a native
  /// error never reaches Marshal.Copy. Array.Resize on a null reference allocates an array of
  /// sizedArray.size, and Marshal.Copy fills it from sizedArray.items; for a size of 3, three
  /// pointers are copied and three GlobalId wrappers are returned. Each wrapper is created with
  /// ownership true, so disposing it deletes that native id.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBallFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBallFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetBallFloors, reading the box-side floor list; each GlobalId in
  /// the result owns its native id.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBoxFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBoxFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetBallFloors, for ball-side alighting floors.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBallAlightingFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBallAlightingFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetBallFloors, for ball-side boarding floors.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBallBoardingFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBallBoardingFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetBallFloors, for box-side alighting floors.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBoxAlightingFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBoxAlightingFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetBallFloors, for box-side boarding floors.
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetBoxBoardingFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Elevator_GetBoxBoardingFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] retCast = null;
    Array.Resize(ref retCast, sizedArray.size);
    Marshal.Copy(sizedArray.items, retCast, 0, sizedArray.size);

    return retCast.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Each list is turned into a SizedArray of raw handles by FromObjects, taking each GlobalId's
  /// handle through getCPtr. Only handles are passed, not ownership, so the caller's GlobalId
  /// objects stay the owners; the lists keep them reachable during the call, and they must not be
  /// disposed before it returns.
  /// </summary>
  public void SetTwoWayFloors(System.Collections.Generic.List<GlobalId> ballSideFloorIds, System.Collections.Generic.List<GlobalId> boxSideFloorIds) {
    massmotionPINVOKE.Elevator_SetTwoWayFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(ballSideFloorIds, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(boxSideFloorIds, item => GlobalId.getCPtr(item).Handle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same list-to-handle conversion as SetTwoWayFloors, for a single ball-side boarding list.
  /// </summary>
  public void SetBallBoardingFloors(System.Collections.Generic.List<GlobalId> ballSideBoardingFloorIds) {
    massmotionPINVOKE.Elevator_SetBallBoardingFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(ballSideBoardingFloorIds, item => GlobalId.getCPtr(item).Handle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same list-to-handle conversion as SetTwoWayFloors, for ball-side alighting floors.
  /// </summary>
  public void SetBallAlightingFloors(System.Collections.Generic.List<GlobalId> ballSideAlightingFloorIds) {
    massmotionPINVOKE.Elevator_SetBallAlightingFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(ballSideAlightingFloorIds, item => GlobalId.getCPtr(item).Handle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same list-to-handle conversion as SetTwoWayFloors, for box-side boarding floors.
  /// </summary>
  public void SetBoxBoardingFloors(System.Collections.Generic.List<GlobalId> boxSideBoardingFloorIds) {
    massmotionPINVOKE.Elevator_SetBoxBoardingFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(boxSideBoardingFloorIds, item => GlobalId.getCPtr(item).Handle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same list-to-handle conversion as SetTwoWayFloors, for box-side alighting floors.
  /// </summary>
  public void SetBoxAlightingFloors(System.Collections.Generic.List<GlobalId> boxSideAlightingFloorIds) {
    massmotionPINVOKE.Elevator_SetBoxAlightingFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(boxSideAlightingFloorIds, item => GlobalId.getCPtr(item).Handle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast from the native int without range checking, like GetTypeId. The three capacity setters
  /// below take different inputs: an agent count, a radius alone, or an area plus a radius.
  /// </summary>
  public ElevatorCapacityType GetCapacityType() {
    int ret = massmotionPINVOKE.Elevator_GetCapacityType(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorCapacityType)ret;
  }

  public int GetCapacityByAgentCount() {
    int ret = massmotionPINVOKE.Elevator_GetCapacityByAgentCount(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCapacityByAgentCount(int agentCount) {
    massmotionPINVOKE.Elevator_SetCapacityByAgentCount(swigCPtr, agentCount);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Its value has the same kind as the agentRadius argument taken by SetCapacityByAutoArea and
  /// SetCapacityByCustomArea.
  /// </summary>
  public Double GetAgentRadiusForAreaCapacity() {
    Double ret = massmotionPINVOKE.Elevator_GetAgentRadiusForAreaCapacity(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCapacityByAutoArea(Double agentRadius) {
    massmotionPINVOKE.Elevator_SetCapacityByAutoArea(swigCPtr, agentRadius);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetCapacityCustomArea() {
    Double ret = massmotionPINVOKE.Elevator_GetCapacityCustomArea(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both values go to the native side in one call, so the area and radius are set together rather
  /// than through two separate setters.
  /// </summary>
  public void SetCapacityByCustomArea(Double area, Double agentRadius) {
    massmotionPINVOKE.Elevator_SetCapacityByCustomArea(swigCPtr, area, agentRadius);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetDoorWidth() {
    Double ret = massmotionPINVOKE.Elevator_GetDoorWidth(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the motion and door-timing setters below pass the Double unchanged; the wrapper
  /// neither validates nor converts units.
  /// </summary>
  public void SetDoorWidth(Double doorWidth) {
    massmotionPINVOKE.Elevator_SetDoorWidth(swigCPtr, doorWidth);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetSpeed() {
    Double ret = massmotionPINVOKE.Elevator_GetSpeed(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpeed(Double maxSpeed) {
    massmotionPINVOKE.Elevator_SetSpeed(swigCPtr, maxSpeed);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetAcceleration() {
    Double ret = massmotionPINVOKE.Elevator_GetAcceleration(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAcceleration(Double maxAcceleration) {
    massmotionPINVOKE.Elevator_SetAcceleration(swigCPtr, maxAcceleration);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetJerk() {
    Double ret = massmotionPINVOKE.Elevator_GetJerk(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetJerk(Double maxJerk) {
    massmotionPINVOKE.Elevator_SetJerk(swigCPtr, maxJerk);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetDoorOpeningDuration() {
    Double ret = massmotionPINVOKE.Elevator_GetDoorOpeningDuration(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoorOpeningDuration(Double duration) {
    massmotionPINVOKE.Elevator_SetDoorOpeningDuration(swigCPtr, duration);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetDoorOpenDurationWhenUnused() {
    Double ret = massmotionPINVOKE.Elevator_GetDoorOpenDurationWhenUnused(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoorOpenDurationWhenUnused(Double duration) {
    massmotionPINVOKE.Elevator_SetDoorOpenDurationWhenUnused(swigCPtr, duration);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetDoorOpenDurationAfterUse() {
    Double ret = massmotionPINVOKE.Elevator_GetDoorOpenDurationAfterUse(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoorOpenDurationAfterUse(Double duration) {
    massmotionPINVOKE.Elevator_SetDoorOpenDurationAfterUse(swigCPtr, duration);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetDoorClosingDuration() {
    Double ret = massmotionPINVOKE.Elevator_GetDoorClosingDuration(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoorClosingDuration(Double duration) {
    massmotionPINVOKE.Elevator_SetDoorClosingDuration(swigCPtr, duration);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check this before GetElevatorBank, which wraps whatever pointer comes back without testing it
  /// for zero.
  /// </summary>
  public bool HasElevatorBank() {
    bool ret = massmotionPINVOKE.Elevator_HasElevatorBank(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned GlobalId owns its native id, so disposing it deletes that id. Unlike
  /// GetWaitStyle, a zero pointer is not turned into null here.
  /// </summary>
  public GlobalId GetElevatorBank() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Elevator_GetElevatorBank(swigCPtr), true);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle is passed; the caller keeps ownership of elevatorBankId.
  /// </summary>
  public void SetElevatorBank(GlobalId elevatorBankId) {
    massmotionPINVOKE.Elevator_SetElevatorBank(swigCPtr, GlobalId.getCPtr(elevatorBankId));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearElevatorBank() {
    massmotionPINVOKE.Elevator_ClearElevatorBank(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as GetElevatorBank: the new GlobalId owns the returned native id, and no
  /// zero check is made.
  /// </summary>
  public GlobalId GetRestFloor() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Elevator_GetRestFloor(swigCPtr), true);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRestFloor(GlobalId floorId) {
    massmotionPINVOKE.Elevator_SetRestFloor(swigCPtr, GlobalId.getCPtr(floorId));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearRestFloor() {
    massmotionPINVOKE.Elevator_ClearRestFloor(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so the returned object never deletes its native operation; that
  /// object stays owned on the native side, not by the caller.
  /// </summary>
  public ElevatorOperation GetElevatorOperation() {
    ElevatorOperation ret = massmotionPINVOKE.instantiateConcreteElevatorOperation(massmotionPINVOKE.Elevator_GetElevatorOperation(swigCPtr), false);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle; the caller's ElevatorOperation wrapper keeps whatever ownership it
  /// already had.
  /// </summary>
  public void SetElevatorOperation(ElevatorOperation elevatorOperation) {
    massmotionPINVOKE.Elevator_SetElevatorOperation(swigCPtr, ElevatorOperation.getCPtr(elevatorOperation));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The zero check maps a missing wait style to null; otherwise the returned WaitStyle owns the
  /// native object and deletes it when disposed.
  /// </summary>
  public WaitStyle GetWaitStyle() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Elevator_GetWaitStyle(swigCPtr);
    WaitStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWaitStyle(WaitStyle waitStyle) {
    massmotionPINVOKE.Elevator_SetWaitStyle(swigCPtr, WaitStyle.getCPtr(waitStyle));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBoardingFlowCapped() {
    bool ret = massmotionPINVOKE.Elevator_IsBoardingFlowCapped(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The FlowRateType is sent as its int value, and rate is passed unchanged;
  /// GetBoardingFlowRateType converts the stored int back.
  /// </summary>
  public void SetBoardingFlowCap(FlowRateType metricType, double rate) {
    massmotionPINVOKE.Elevator_SetBoardingFlowCap(swigCPtr, (int)metricType, rate);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clearing is offered only for boarding here; the alighting side in this class has a setter and
  /// getters but no clear or capped check.
  /// </summary>
  public void ClearBoardingFlowCap() {
    massmotionPINVOKE.Elevator_ClearBoardingFlowCap(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlowRateType GetBoardingFlowRateType() {
    int ret = massmotionPINVOKE.Elevator_GetBoardingFlowRateType(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (FlowRateType)ret;
  }

  public double GetBoardingFlowRateValue() {
    double ret = massmotionPINVOKE.Elevator_GetBoardingFlowRateValue(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors SetBoardingFlowCap: metricType goes to the native side as an int.
  /// </summary>
  public void SetAlightingFlowCap(FlowRateType metricType, double rate) {
    massmotionPINVOKE.Elevator_SetAlightingFlowCap(swigCPtr, (int)metricType, rate);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast from the native int without range checking, like GetBoardingFlowRateType.
  /// </summary>
  public FlowRateType GetAlightingFlowRateType() {
    int ret = massmotionPINVOKE.Elevator_GetAlightingFlowRateType(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (FlowRateType)ret;
  }

  public double GetAlightingFlowRateValue() {
    double ret = massmotionPINVOKE.Elevator_GetAlightingFlowRateValue(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check this before GetAccessAgentTest, which wraps the returned pointer without a zero test.
  /// </summary>
  public bool HasAccessAgentTest() {
    bool ret = massmotionPINVOKE.Elevator_HasAccessAgentTest(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, like GetElevatorOperation, so the returned AgentTest borrows the
  /// native test and never deletes it.
  /// </summary>
  public AgentTest GetAccessAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Elevator_GetAccessAgentTest(swigCPtr), false);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAccessAgentTest(AgentTest agentTest) {
    massmotionPINVOKE.Elevator_SetAccessAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAccessAgentTest() {
    massmotionPINVOKE.Elevator_ClearAccessAgentTest(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Double GetAccessAgentTestFailureCost() {
    Double ret = massmotionPINVOKE.Elevator_GetAccessAgentTestFailureCost(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed unchanged, in seconds, as the parameter name states; no range check is
  /// made here.
  /// </summary>
  public void SetAccessAgentTestFailureCost(Double addedCostInSeconds) {
    massmotionPINVOKE.Elevator_SetAccessAgentTestFailureCost(swigCPtr, addedCostInSeconds);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasEnterAction() {
    bool ret = massmotionPINVOKE.Elevator_HasEnterAction(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetEnterActionCopy() {
    // The returned action is a copy wrapped with ownership true, so the wrapper deletes the
    // native copy when disposed. HasEnterAction reports whether an action is set.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Elevator_GetEnterActionCopy(swigCPtr), true);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the action's handle is passed; the caller's AgentAction wrapper keeps its ownership.
  /// GetEnterActionCopy later returns a separate copy rather than this object.
  /// </summary>
  public void SetEnterAction(AgentAction agentAction) {
    massmotionPINVOKE.Elevator_SetEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasExitAction() {
    bool ret = massmotionPINVOKE.Elevator_HasExitAction(swigCPtr);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetExitActionCopy() {
    // Same ownership rule as GetEnterActionCopy: the wrapper deletes the native copy of the exit
    // action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Elevator_GetExitActionCopy(swigCPtr), true);   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same handle-only passing as SetEnterAction; GetExitActionCopy returns a separate copy, not the
  /// object given here.
  /// </summary>
  public void SetExitAction(AgentAction agentAction) {
    massmotionPINVOKE.Elevator_SetExitAction(swigCPtr, AgentAction.getCPtr(agentAction));   if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
