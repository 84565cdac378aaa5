/*
 * Wraps a native elevator car behind a disposable managed class, forwarding each query and command
 * method to a matching entry point on massmotionPINVOKE along with the stored handle. Every
 * forwarding method follows the same order: call the native function, check
 * massmotionPINVOKE.SWIGPendingException and rethrow whatever the native side recorded, then
 * return. Results come back as raw pointers wrapped in ElevatorStop, GlobalId, Agent,
 * ElevatorService and similar objects, as integers cast to enums, or as SizedArray buffers copied
 * into managed lists or a UTF-8 string. The handle and ownership flag set in the constructor are
 * the only state, and Dispose clears both so the native car is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace Pellenex.MassMotion {
public class ElevatorCar : IDisposable {
  /// <summary>
  /// Native pointer for this car, paired with the wrapper; the HandleRef keeps this object
  /// reachable while a native call that uses it is running, so the finalizer cannot delete the car
  /// mid-call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native car; Dispose clears it before
  /// deleting.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// cMemoryOwn decides whether Dispose or the finalizer will call delete_ElevatorCar; with false,
  /// the native car is left for another holder to free.
  /// </summary>
  internal ElevatorCar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElevatorCar obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // rather than throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path with disposing set to false.
  /// </summary>
  ~ElevatorCar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing after the release means the finalizer will not repeat the work later.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit and the finalizer path run the same body; the lock serializes a Dispose call
  /// with any concurrent one on the same instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the car was already released, so a second Dispose does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete call, so even a re-entrant call cannot delete
          // the same native car twice.
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_ElevatorCar(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the car, so later method calls
        // pass a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GlobalId GetId() {
    // The GlobalId wrapper is built before the exception check; if an exception is pending, it is
    // dropped without being returned.
    GlobalId ret = new GlobalId(massmotionPINVOKE.ElevatorCar_GetId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a stop by the floor's GlobalId; the overload below does the same by floor name.
  /// </summary>
  public bool HasStopForFloor(GlobalId floorGlobalId) {
    bool ret = massmotionPINVOKE.ElevatorCar_HasStopForFloor__SWIG_0(swigCPtr, GlobalId.getCPtr(floorGlobalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStopForFloor(string floorName) {
    // The name travels as a SizedArray built from the string rather than as a marshalled string.
    bool ret = massmotionPINVOKE.ElevatorCar_HasStopForFloor__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(floorName));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetStopForFloor(GlobalId floorGlobalId) {
    // A wrapper is constructed whatever pointer comes back, so this never returns null; use
    // HasStopForFloor to learn first whether a stop exists.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCar_GetStopForFloor__SWIG_0(swigCPtr, GlobalId.getCPtr(floorGlobalId)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetStopForFloor(string floorName) {
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCar_GetStopForFloor__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(floorName)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse of GetStopForFloor: maps a stop back to its floor's GlobalId.
  /// </summary>
  public GlobalId GetFloorForStop(ElevatorStop stopId) {
    GlobalId ret = new GlobalId(massmotionPINVOKE.ElevatorCar_GetFloorForStop(swigCPtr, ElevatorStop.getCPtr(stopId)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStop(ElevatorStop stopId) {
    bool ret = massmotionPINVOKE.ElevatorCar_HasStop(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<ElevatorStop> GetAllStops() {
    // The native call returns a SizedArray whose items field points at size consecutive native
    // pointers.
    massmotionPINVOKE.SizedArray tempArray = massmotionPINVOKE.ElevatorCar_GetAllStops(swigCPtr);
    // The exception check comes before the buffer is read, so a failed call's array is never
    // copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
    IntPtr[] managedArr = null;
    // Array.Resize on a null reference allocates a new array of the requested length; with size 0
    // this yields an empty array and the method returns an empty list.
    Array.Resize(ref managedArr, tempArray.size);
    // For example, size 3 copies three pointers from items into managedArr[0..2].
    Marshal.Copy(tempArray.items, managedArr, 0, tempArray.size);
    // Each pointer gets its own ElevatorStop wrapper, constructed with the ownership argument set
    // to true; ToList creates all of them now rather than lazily.
    return managedArr.Select(cPtr => new ElevatorStop(cPtr, true)).ToList();
  }

  public double GetStopElevation(ElevatorStop stopId) {
    double ret = massmotionPINVOKE.ElevatorCar_GetStopElevation(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStopName(ElevatorStop stopId) {
    // Here the SizedArray holds the name's bytes rather than pointers.
    massmotionPINVOKE.SizedArray tempArray = massmotionPINVOKE.ElevatorCar_GetStopName(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
    byte[] managedArr = null;
    Array.Resize(ref managedArr, tempArray.size);
    // Copies size bytes; for example, size 7 gives a 7-byte array, and size 0 gives an empty
    // array, which decodes to an empty string.
    Marshal.Copy(tempArray.items, managedArr, 0, tempArray.size);
    // The bytes are decoded as UTF-8, so the count in size is bytes, not characters.
    return System.Text.Encoding.UTF8.GetString(managedArr);
  }

  public ElevatorDirection GetDirectionOfTrip(ElevatorStop originStopId, ElevatorStop destinationStopId) {
    // The native integer is cast straight to ElevatorDirection; a C# enum cast does not check that
    // the value matches a declared member.
    ElevatorDirection ret = (ElevatorDirection)massmotionPINVOKE.ElevatorCar_GetDirectionOfTrip(swigCPtr, ElevatorStop.getCPtr(originStopId), ElevatorStop.getCPtr(destinationStopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetTravelTimeInSeconds(ElevatorStop originStopId, ElevatorStop destinationStopId) {
    // Travel time between two stops, in seconds as the name states; the figure comes wholly from
    // the native side.
    double ret = massmotionPINVOKE.ElevatorCar_GetTravelTimeInSeconds(swigCPtr, ElevatorStop.getCPtr(originStopId), ElevatorStop.getCPtr(destinationStopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetTotalCapacity() {
    // Total, population and available capacity are three separate native queries; no arithmetic
    // between them is done here.
    int ret = massmotionPINVOKE.ElevatorCar_GetTotalCapacity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPopulation() {
    int ret = massmotionPINVOKE.ElevatorCar_GetPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAvailableCapacity() {
    int ret = massmotionPINVOKE.ElevatorCar_GetAvailableCapacity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetElevation() {
    double ret = massmotionPINVOKE.ElevatorCar_GetElevation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetPositionOfCarCentre() {
    // The returned position is wrapped as a Vec3d with the ownership argument set to true, like
    // the other object results.
    Vec3d ret = new Vec3d(massmotionPINVOKE.ElevatorCar_GetPositionOfCarCentre(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSpeed() {
    double ret = massmotionPINVOKE.ElevatorCar_GetSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetAcceleration() {
    double ret = massmotionPINVOKE.ElevatorCar_GetAcceleration(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDirection GetMovementDirection() {
    // Read through the same unchecked integer-to-enum cast as GetDirectionOfTrip.
    ElevatorDirection ret = (ElevatorDirection)massmotionPINVOKE.ElevatorCar_GetMovementDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDoorState GetElevatorDoorState() {
    // Door state is also an integer from the native side cast to an enum without range checking.
    ElevatorDoorState ret = (ElevatorDoorState)massmotionPINVOKE.ElevatorCar_GetElevatorDoorState(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMoving() {
    bool ret = massmotionPINVOKE.ElevatorCar_IsMoving(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsArrivingAtStop(ElevatorStop stopId) {
    bool ret = massmotionPINVOKE.ElevatorCar_IsArrivingAtStop(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenAtStop(ElevatorStop stopId) {
    bool ret = massmotionPINVOKE.ElevatorCar_IsOpenAtStop(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCurrentStop() {
    // Pairs with GetCurrentStop, which always builds a wrapper, so this is how a caller learns
    // beforehand whether a current stop exists.
    bool ret = massmotionPINVOKE.ElevatorCar_HasCurrentStop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetCurrentStop() {
    // Never null; the wrapper is created for whatever pointer the native call returns.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCar_GetCurrentStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAtStop(ElevatorStop stopId) {
    bool ret = massmotionPINVOKE.ElevatorCar_IsAtStop(swigCPtr, ElevatorStop.getCPtr(stopId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ActivateDoorOpenSensor() {
    // Returns nothing, so the only failure signal is the pending exception rethrown on the next
    // line.
    massmotionPINVOKE.ElevatorCar_ActivateDoorOpenSensor(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasManualAccess() {
    bool ret = massmotionPINVOKE.ElevatorCar_HasManualAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetManualAccessAgents(System.Collections.Generic.List<Agent> agents, double costWhenDenied) {
    // SizedArray.FromObjects maps each agent through getCPtr(item).Handle, so a null entry in the
    // list is passed as a zero pointer; costWhenDenied goes alongside and is readable via
    // GetCostWhenManualAccessDenied.
    massmotionPINVOKE.ElevatorCar_SetManualAccessAgents__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agents, item => Agent.getCPtr(item).Handle), costWhenDenied);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetManualAccessAgents(System.Collections.Generic.List<Agent> agents) {
    // Same as the overload above but without a cost; the value used for the cost is left to the
    // native entry point.
    massmotionPINVOKE.ElevatorCar_SetManualAccessAgents__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agents, item => Agent.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<Agent> GetManualAccessAgents() {
    massmotionPINVOKE.SizedArray tempArray = massmotionPINVOKE.ElevatorCar_GetManualAccessAgents(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
    IntPtr[] managedArr = null;
    Array.Resize(ref managedArr, tempArray.size);
    Marshal.Copy(tempArray.items, managedArr, 0, tempArray.size);
    // Uses the pointer-array copy pattern of GetAllStops, giving each returned agent its own Agent
    // wrapper with the ownership argument set to true.
    return managedArr.Select(cPtr => new Agent(cPtr, true)).ToList();
  }

  public void ClearManualAccess() {
    massmotionPINVOKE.ElevatorCar_ClearManualAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsManualAccessAgent(Agent agent) {
    bool ret = massmotionPINVOKE.ElevatorCar_IsManualAccessAgent(swigCPtr, Agent.getCPtr(agent));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetCostWhenManualAccessDenied() {
    // Reads the cost that was supplied through the two-argument SetManualAccessAgents overload.
    double ret = massmotionPINVOKE.ElevatorCar_GetCostWhenManualAccessDenied(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAutoEffectiveCycleDuration() {
    // Reports whether the cycle duration is in automatic mode, which SetAutoEffectiveCycleDuration
    // selects and SetManualEffectiveCycleDuration replaces with a fixed value.
    bool ret = massmotionPINVOKE.ElevatorCar_IsAutoEffectiveCycleDuration(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAutoEffectiveCycleDuration() {
    massmotionPINVOKE.ElevatorCar_SetAutoEffectiveCycleDuration(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetManualEffectiveCycleDuration(double dSeconds) {
    // dSeconds is passed through unchanged; no range check happens on the managed side.
    massmotionPINVOKE.ElevatorCar_SetManualEffectiveCycleDuration(swigCPtr, dSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetEffectiveCycleDuration() {
    // Returns the duration in effect under whichever mode is set.
    double ret = massmotionPINVOKE.ElevatorCar_GetEffectiveCycleDuration(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddServiceToServiceList(ElevatorService stopAndDirection) {
    // First of several ways to add work to the service list: a whole service, a stop with or
    // without an onward direction, or an origin-to-destination trip.
    massmotionPINVOKE.ElevatorCar_AddServiceToServiceList(swigCPtr, ElevatorService.getCPtr(stopAndDirection));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddStopToServiceList(ElevatorStop stop, ElevatorDirection onwardDirection) {
    // The direction enum is passed as its underlying int.
    massmotionPINVOKE.ElevatorCar_AddStopToServiceList__SWIG_0(swigCPtr, ElevatorStop.getCPtr(stop), (int)onwardDirection);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddStopToServiceList(ElevatorStop stop) {
    massmotionPINVOKE.ElevatorCar_AddStopToServiceList__SWIG_1(swigCPtr, ElevatorStop.getCPtr(stop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTripToServiceList(ElevatorStop originStop, ElevatorStop destinationStop) {
    // Adds a trip given as an origin stop and a destination stop.
    massmotionPINVOKE.ElevatorCar_AddTripToServiceList(swigCPtr, ElevatorStop.getCPtr(originStop), ElevatorStop.getCPtr(destinationStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<ElevatorService> ClearServiceList() {
    // Returns whatever services the native call hands back, copied into a managed list the same
    // way GetServiceList does.
    massmotionPINVOKE.SizedArray tempArray = massmotionPINVOKE.ElevatorCar_ClearServiceList(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
    IntPtr[] managedArr = null;
    Array.Resize(ref managedArr, tempArray.size);
    Marshal.Copy(tempArray.items, managedArr, 0, tempArray.size);
    return managedArr.Select(cPtr => new ElevatorService(cPtr, true)).ToList();
  }

  public bool AssumeControl() {
    // Returns the native success flag; no control state is kept on the managed side, so
    // HasManualControl always asks the native car.
    bool ret = massmotionPINVOKE.ElevatorCar_AssumeControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ReleaseControl() {
    bool ret = massmotionPINVOKE.ElevatorCar_ReleaseControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasManualControl() {
    bool ret = massmotionPINVOKE.ElevatorCar_HasManualControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsServiceListEmpty() {
    // Check this before GetNextInServiceList, which always returns a wrapper.
    bool ret = massmotionPINVOKE.ElevatorCar_IsServiceListEmpty(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<ElevatorService> GetServiceList() {
    massmotionPINVOKE.SizedArray tempArray = massmotionPINVOKE.ElevatorCar_GetServiceList(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
    IntPtr[] managedArr = null;
    Array.Resize(ref managedArr, tempArray.size);
    Marshal.Copy(tempArray.items, managedArr, 0, tempArray.size);
    return managedArr.Select(cPtr => new ElevatorService(cPtr, true)).ToList();
  }

  public ElevatorService GetNextInServiceList() {
    // Never null, even when the list is empty, because a wrapper is constructed for any pointer
    // returned.
    ElevatorService ret = new ElevatorService(massmotionPINVOKE.ElevatorCar_GetNextInServiceList(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStopInServiceList(ElevatorStop stop) {
    // Overloads differ only in whether the onward direction also has to match.
    bool ret = massmotionPINVOKE.ElevatorCar_HasStopInServiceList__SWIG_0(swigCPtr, ElevatorStop.getCPtr(stop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStopInServiceList(ElevatorStop stop, ElevatorDirection onwardDirection) {
    // The direction is passed as its int value, as in AddStopToServiceList.
    bool ret = massmotionPINVOKE.ElevatorCar_HasStopInServiceList__SWIG_1(swigCPtr, ElevatorStop.getCPtr(stop), (int)onwardDirection);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasServiceInServiceList(ElevatorService service) {
    bool ret = massmotionPINVOKE.ElevatorCar_HasServiceInServiceList(swigCPtr, ElevatorService.getCPtr(service));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDirection GetServiceDirection() {
    ElevatorDirection ret = (ElevatorDirection)massmotionPINVOKE.ElevatorCar_GetServiceDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetComputerType(ElevatorComputer computerType) {
    // Sends the computer type enum as an int; GetComputerType casts it back without range
    // checking.
    massmotionPINVOKE.ElevatorCar_SetComputerType(swigCPtr, (int)computerType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorComputer GetComputerType() {
    ElevatorComputer ret = (ElevatorComputer)massmotionPINVOKE.ElevatorCar_GetComputerType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorController GetController() {
    IntPtr cPtr = massmotionPINVOKE.ElevatorCar_GetController(swigCPtr);
    // The only method here that maps a zero pointer to null; the null test runs before the
    // exception check, so a pending exception is still thrown.
    ElevatorController ret = (cPtr == IntPtr.Zero) ? null : new ElevatorController(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorControlStyle GetElevatorControlStyle() {
    ElevatorControlStyle ret = (ElevatorControlStyle)massmotionPINVOKE.ElevatorCar_GetElevatorControlStyle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorOperationTypeId GetElevatorOperationTypeId() {
    // Same unchecked integer-to-enum cast as the other enum getters.
    ElevatorOperationTypeId ret = (ElevatorOperationTypeId)massmotionPINVOKE.ElevatorCar_GetElevatorOperationTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasRestStop() {
    // Pairs with GetRestStop, which always builds a wrapper, so this shows whether a rest stop is
    // set.
    bool ret = massmotionPINVOKE.ElevatorCar_HasRestStop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRestStop(ElevatorStop restStop) {
    // SetRestStop and ClearRestStop change what HasRestStop reports.
    massmotionPINVOKE.ElevatorCar_SetRestStop(swigCPtr, ElevatorStop.getCPtr(restStop));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearRestStop() {
    massmotionPINVOKE.ElevatorCar_ClearRestStop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorStop GetRestStop() {
    // Never null; the ownership argument is true, as for the other stop results.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCar_GetRestStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    // Validity is decided natively; after Dispose, the zero handle is still passed through to this
    // call.
    bool ret = massmotionPINVOKE.ElevatorCar_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
