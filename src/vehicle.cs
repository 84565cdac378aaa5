/*
 * Exposes a native simulation vehicle to managed code through the massmotionPINVOKE interop layer.
 * Vehicle holds the native pointer, and every public method follows the same path: turn each
 * argument into something native (enums become ints, wrapped objects become handles via getCPtr,
 * arrays and lists become SizedArray), call the matching Vehicle_* entry point, then rethrow any
 * pending native exception. Results come back the other way: ints are cast to enums, pointers are
 * wrapped, and SizedArray buffers are copied into managed arrays or lists. The handle and
 * ownership flag are the only state, and Dispose clears them.
 */
namespace Pellenex.MassMotion {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Each setter has getter or query partners that read back from the same native object rather than
/// from a managed copy. Calling a setter and then a getter therefore reflects whatever the native
/// side stored.
/// </summary>
public class Vehicle : SimObject {
  /// <summary>
  /// Native pointer for the derived part of the object. Dispose sets it to IntPtr.Zero, and any
  /// call made after that passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vehicle itself. Dispose clears it before
  /// deleting, so a second Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class gets the pointer returned by Vehicle_SWIGSmartPtrUpcast, always with ownership
  /// true. This class keeps the raw cPtr, owned only when cMemoryOwn is true, so the base and
  /// derived parts each hold and release their own handle.
  /// </summary>
  internal Vehicle(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Vehicle_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr. A null Vehicle maps to a zero handle, so callers can pass null through
  /// to native code without a NullReferenceException here.
  /// </summary>
  internal new static HandleRef getCPtr(Vehicle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first, then the base one. The lock keeps concurrent Dispose calls
  /// from both seeing a non-zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before delete_Vehicle means a re-entrant or repeated Dispose finds no
        // ownership and skips the delete.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Vehicle(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the memory, so the object always
        // ends up detached.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and after the derived cleanup, so the base handle is released
      // last.
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    // The native layer returns the type id as a plain int.
    int ret = massmotionPINVOKE.Vehicle_GetTypeId(swigCPtr);
    // Native errors are not thrown across the interop boundary. They are stored as pending, and
    // this check after each call retrieves and throws them in managed code. Every method below
    // repeats this step right after its native call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast accepts any int, so an id with no matching TypeId member still converts
    // without error.
    return (TypeId)ret;
  }

  /// <summary>
  /// Sends only the handle of timeReference. A null argument becomes a zero handle through
  /// TimeReference.getCPtr.
  /// </summary>
  public void SetStartTimeReference(TimeReference timeReference) {
    massmotionPINVOKE.Vehicle_SetStartTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetStartTimeReference() {
    // Captures the raw pointer before wrapping so a zero result can be handled.
    IntPtr cPtr = massmotionPINVOKE.Vehicle_GetStartTimeReference(swigCPtr);
    // Unlike the Color and GlobalId getters in this class, this one checks for a zero pointer and
    // returns null instead of a wrapper. A non-zero pointer is wrapped with true as the second
    // argument, the same ownership flag this class's constructor takes as cMemoryOwn.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the distribution used for dwell duration by passing its native handle.
  /// </summary>
  public void SetDwellDurationDistribution(Distribution dwellDurationDistribution) {
    massmotionPINVOKE.Vehicle_SetDwellDurationDistribution(swigCPtr, Distribution.getCPtr(dwellDurationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Distribution GetDwellDurationDistribution() {
    // Lets instantiateConcreteDistribution choose the concrete wrapper type for the returned
    // pointer. It passes false as the flag, where most wrapper constructors in this class get
    // true.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Vehicle_GetDwellDurationDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color-scheme settings are kept per VehiclePopulationType. The enum is cast to int for every
  /// native call that takes one.
  /// </summary>
  public EventColorSchemeType GetColorSchemeType(VehiclePopulationType populationType) {
    int ret = massmotionPINVOKE.Vehicle_GetColorSchemeType(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The returned int is cast to EventColorSchemeType without a range check.
    return (EventColorSchemeType)ret;
  }

  public Color GetColorSchemeColor(VehiclePopulationType populationType) {
    // Wraps the returned pointer in a new Color with the flag true. No zero check is made here.
    Color ret = new Color(massmotionPINVOKE.Vehicle_GetColorSchemeColor(swigCPtr, (int)populationType), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless color-scheme setters (this one, SetColorSchemeDarker and
  /// SetColorSchemeEventColor) take only the population type; any color they use is left to native
  /// code.
  /// </summary>
  public void SetColorSchemeLighter(VehiclePopulationType populationType) {
    massmotionPINVOKE.Vehicle_SetColorSchemeLighter(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorSchemeDarker(VehiclePopulationType populationType) {
    massmotionPINVOKE.Vehicle_SetColorSchemeDarker(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorSchemeEventColor(VehiclePopulationType populationType) {
    massmotionPINVOKE.Vehicle_SetColorSchemeEventColor(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the color's handle together with the population type.
  /// </summary>
  public void SetColorSchemeSpecified(VehiclePopulationType populationType, Color color) {
    massmotionPINVOKE.Vehicle_SetColorSchemeSpecified(swigCPtr, (int)populationType, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts agentTests and colors into two separate SizedArrays of native handles, each in list
  /// order, and passes fallbackColor on its own.
  /// </summary>
  public void SetColorSchemeRules(VehiclePopulationType populationType, List<AgentTest> agentTests, List<Color> colors, Color fallbackColor) {
    massmotionPINVOKE.Vehicle_SetColorSchemeRules(swigCPtr, (int)populationType, massmotionPINVOKE.SizedArray.FromObjects<AgentTest>(agentTests, item => AgentTest.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<Color>(colors, item => Color.getCPtr(item).Handle), Color.getCPtr(fallbackColor));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the number of rules stored for the population type; GetColorSchemeRuleAgentTest and
  /// GetColorSchemeRuleColor take an index alongside it.
  /// </summary>
  public int GetColorSchemeRuleCount(VehiclePopulationType populationType) {
    int ret = massmotionPINVOKE.Vehicle_GetColorSchemeRuleCount(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards ruleIndex unchanged. Any bounds check happens in native code and surfaces through the
  /// pending-exception check.
  /// </summary>
  public AgentTest GetColorSchemeRuleAgentTest(VehiclePopulationType populationType, int ruleIndex) {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Vehicle_GetColorSchemeRuleAgentTest(swigCPtr, (int)populationType, ruleIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned color is wrapped with the flag true, in the same way as GetColorSchemeColor.
  /// </summary>
  public Color GetColorSchemeRuleColor(VehiclePopulationType populationType, int ruleIndex) {
    Color ret = new Color(massmotionPINVOKE.Vehicle_GetColorSchemeRuleColor(swigCPtr, (int)populationType, ruleIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether an initial action exists for the population type, the thing
  /// GetInitialActionCopy reads.
  /// </summary>
  public bool HasInitialAction(VehiclePopulationType populationType) {
    bool ret = massmotionPINVOKE.Vehicle_HasInitialAction(swigCPtr, (int)populationType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// instantiateConcreteAgentAction picks the concrete wrapper for the pointer returned by
  /// Vehicle_GetInitialActionCopy, with the flag false.
  /// </summary>
  public AgentAction GetInitialActionCopy(VehiclePopulationType populationType) {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Vehicle_GetInitialActionCopy(swigCPtr, (int)populationType), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the action's handle. A null action becomes a zero handle.
  /// </summary>
  public void SetInitialAction(VehiclePopulationType populationType, AgentAction agentAction) {
    massmotionPINVOKE.Vehicle_SetInitialAction(swigCPtr, (int)populationType, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arrival by headway and arrival by schedule each have their own query, IsArrivalByHeadway and
  /// IsArrivalBySchedule.
  /// </summary>
  public bool IsArrivalByHeadway() {
    bool ret = massmotionPINVOKE.Vehicle_IsArrivalByHeadway(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the headway distribution through instantiateConcreteDistribution, with the flag false.
  /// </summary>
  public Distribution GetArrivalByHeadwayDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Vehicle_GetArrivalByHeadwayDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether a fixed repeat count was stored, as SetArrivalByHeadwayWithFixedCount does.
  /// </summary>
  public bool HasArrivalByHeadwayFixedCount() {
    bool ret = massmotionPINVOKE.Vehicle_HasArrivalByHeadwayFixedCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored count as an int. Native code decides the value when no fixed count is set.
  /// </summary>
  public int GetArrivalByHeadwayFixedCount() {
    int ret = massmotionPINVOKE.Vehicle_GetArrivalByHeadwayFixedCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets headway arrival from a distribution only, with no repeat count.
  /// </summary>
  public void SetArrivalByHeadway(Distribution headwayDistribution) {
    massmotionPINVOKE.Vehicle_SetArrivalByHeadway(swigCPtr, Distribution.getCPtr(headwayDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends totalRepeatCount alongside the headway distribution through a separate native entry
  /// point.
  /// </summary>
  public void SetArrivalByHeadwayWithFixedCount(int totalRepeatCount, Distribution headwayDistribution) {
    massmotionPINVOKE.Vehicle_SetArrivalByHeadwayWithFixedCount(swigCPtr, totalRepeatCount, Distribution.getCPtr(headwayDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasAlightingPopulation, HasThroughPopulation and HasBoardingPopulation pair with the Clear
  /// methods further down.
  /// </summary>
  public bool HasAlightingPopulation() {
    bool ret = massmotionPINVOKE.Vehicle_HasAlightingPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasThroughPopulation() {
    bool ret = massmotionPINVOKE.Vehicle_HasThroughPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasBoardingPopulation() {
    bool ret = massmotionPINVOKE.Vehicle_HasBoardingPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the boarding population in native code. No managed state changes.
  /// </summary>
  public void ClearBoardingPopulation() {
    massmotionPINVOKE.Vehicle_ClearBoardingPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAlightingPopulation() {
    massmotionPINVOKE.Vehicle_ClearAlightingPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearThroughPopulation() {
    massmotionPINVOKE.Vehicle_ClearThroughPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether arrival is by schedule, the mode set by the SetArrivalBySchedule family below.
  /// </summary>
  public bool IsArrivalBySchedule() {
    bool ret = massmotionPINVOKE.Vehicle_IsArrivalBySchedule(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the alighting population is given by schedule. The matching query for the
  /// through population follows.
  /// </summary>
  public bool IsAlightingPopulationBySchedule() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingPopulationBySchedule(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsThroughPopulationBySchedule() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationBySchedule(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a SizedArray descriptor that holds a count and a pointer to the items.
  /// </summary>
  public int[] GetArrivalByScheduleTimeOffsetsInSeconds() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetArrivalByScheduleTimeOffsetsInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    // Array.Resize on a null reference allocates a new array of the given length. For example,
    // size 3 gives a three-element int array, and size 0 gives an empty one.
    Array.Resize(ref returnArray, sizedArray.size);
    // Copies exactly size ints from the native buffer into the managed array. The buffer is not
    // freed here.
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Uses the same copy pattern as GetArrivalByScheduleTimeOffsetsInSeconds, but reads the
  /// through-population counts.
  /// </summary>
  public int[] GetArrivalByScheduleThroughPopulations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetArrivalByScheduleThroughPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    Array.Resize(ref returnArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Returns schedule entries as pairs rather than as two parallel int arrays.
  /// </summary>
  public List<DurationValuePair> GetArrivalByScheduleTimeAndThroughPopulationPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetArrivalByScheduleTimeAndThroughPopulationPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    // Copies pointer-sized entries, so each element is the address of one native pair object.
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    // Select is lazy, and ToList forces it now, so every DurationValuePair wrapper (flag true) is
    // created before the method returns.
    return _cPtrArray.Select(cPtr => new DurationValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Alighting counts, read the same way as the through counts.
  /// </summary>
  public int[] GetArrivalByScheduleAlightingPopulations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetArrivalByScheduleAlightingPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    Array.Resize(ref returnArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Builds the same kind of pair list as the through version, from the alighting data.
  /// </summary>
  public List<DurationValuePair> GetArrivalByScheduleTimeAndAlightingPopulationPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetArrivalByScheduleTimeAndAlightingPopulationPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new DurationValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Wraps each int array in its own SizedArray. Any check that the three arrays agree in length is
  /// left to native code.
  /// </summary>
  public void SetArrivalByScheduleWithAlightingAndThroughPopulations(int[] timeOffsetsInSeconds, int[] alightingPopulation, int[] throughPopulation) {
    massmotionPINVOKE.Vehicle_SetArrivalByScheduleWithAlightingAndThroughPopulations(swigCPtr, new massmotionPINVOKE.SizedArray(timeOffsetsInSeconds), new massmotionPINVOKE.SizedArray(alightingPopulation), new massmotionPINVOKE.SizedArray(throughPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes offsets and through counts as two parallel arrays. This overload uses the __SWIG_0
  /// entry point.
  /// </summary>
  public void SetArrivalByScheduleWithThroughPopulations(int[] timeOffsetsInSeconds, int[] throughPopulation) {
    massmotionPINVOKE.Vehicle_SetArrivalByScheduleWithThroughPopulations__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(timeOffsetsInSeconds), new massmotionPINVOKE.SizedArray(throughPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pair-list overload sends one SizedArray of DurationValuePair handles to the __SWIG_1 entry
  /// point instead of two arrays.
  /// </summary>
  public void SetArrivalByScheduleWithThroughPopulations(List<DurationValuePair> timeOffsetPopulationPairs) {
    massmotionPINVOKE.Vehicle_SetArrivalByScheduleWithThroughPopulations__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<DurationValuePair>(timeOffsetPopulationPairs, item => DurationValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the parallel-array form for alighting counts.
  /// </summary>
  public void SetArrivalByScheduleWithAlightingPopulations(int[] timeOffsetsInSeconds, int[] alightingPopulation) {
    massmotionPINVOKE.Vehicle_SetArrivalByScheduleWithAlightingPopulations__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(timeOffsetsInSeconds), new massmotionPINVOKE.SizedArray(alightingPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pair-list form for alighting counts, converted to handles in list order.
  /// </summary>
  public void SetArrivalByScheduleWithAlightingPopulations(List<DurationValuePair> timeOffsetPopulationPairs) {
    massmotionPINVOKE.Vehicle_SetArrivalByScheduleWithAlightingPopulations__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<DurationValuePair>(timeOffsetPopulationPairs, item => DurationValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets arrival times only, with no population arrays.
  /// </summary>
  public void SetArrivalBySchedule(int[] timeOffsetsInSeconds) {
    massmotionPINVOKE.Vehicle_SetArrivalBySchedule(swigCPtr, new massmotionPINVOKE.SizedArray(timeOffsetsInSeconds));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lookup-table queries and accessors mirror the schedule ones, but use durations instead of time
  /// offsets.
  /// </summary>
  public bool IsAlightingPopulationByLookupTable() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingPopulationByLookupTable(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsThroughPopulationByLookupTable() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationByLookupTable(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies size ints of interval durations, in seconds, into a new managed array.
  /// </summary>
  public int[] GetLookupTableIntervalDurationsInSeconds() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetLookupTableIntervalDurationsInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    Array.Resize(ref returnArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Through counts from the lookup table, read with the same int-array copy pattern.
  /// </summary>
  public int[] GetLookupTableThroughPopulations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetLookupTableThroughPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    Array.Resize(ref returnArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Each native pair pointer is wrapped as a DurationValuePair with the flag true, and the list is
  /// materialized at once.
  /// </summary>
  public List<DurationValuePair> GetLookupTableDurationAndThroughPopulationPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetLookupTableDurationAndThroughPopulationPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new DurationValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Alighting counts from the lookup table.
  /// </summary>
  public int[] GetLookupTableAlightingPopulations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetLookupTableAlightingPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] returnArray = null;
    Array.Resize(ref returnArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    return returnArray;
  }

  /// <summary>
  /// Alighting pairs from the lookup table, built in the same way as the through pairs.
  /// </summary>
  public List<DurationValuePair> GetLookupTableDurationAndAlightingPopulationPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetLookupTableDurationAndAlightingPopulationPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new DurationValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Three parallel int arrays, each wrapped in its own SizedArray.
  /// </summary>
  public void SetLookupTableAlightingAndThroughPopulations(int[] durationsInSeconds, int[] alightingPopulation, int[] throughPopulation) {
    massmotionPINVOKE.Vehicle_SetLookupTableAlightingAndThroughPopulations(swigCPtr, new massmotionPINVOKE.SizedArray(durationsInSeconds), new massmotionPINVOKE.SizedArray(alightingPopulation), new massmotionPINVOKE.SizedArray(throughPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parallel-array overload (__SWIG_0) for lookup-table through counts.
  /// </summary>
  public void SetLookupTableThroughPopulations(int[] durationsInSeconds, int[] throughPopulation) {
    massmotionPINVOKE.Vehicle_SetLookupTableThroughPopulations__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(durationsInSeconds), new massmotionPINVOKE.SizedArray(throughPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pair-list overload (__SWIG_1), passing DurationValuePair handles in list order.
  /// </summary>
  public void SetLookupTableThroughPopulations(List<DurationValuePair> durationPopulationPairs) {
    massmotionPINVOKE.Vehicle_SetLookupTableThroughPopulations__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<DurationValuePair>(durationPopulationPairs, item => DurationValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parallel-array overload for lookup-table alighting counts.
  /// </summary>
  public void SetLookupTableAlightingPopulations(int[] durationsInSeconds, int[] alightingPopulation) {
    massmotionPINVOKE.Vehicle_SetLookupTableAlightingPopulations__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(durationsInSeconds), new massmotionPINVOKE.SizedArray(alightingPopulation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pair-list overload for lookup-table alighting counts.
  /// </summary>
  public void SetLookupTableAlightingPopulations(List<DurationValuePair> durationPopulationPairs) {
    massmotionPINVOKE.Vehicle_SetLookupTableAlightingPopulations__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<DurationValuePair>(durationPopulationPairs, item => DurationValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the alighting population from a distribution, queried back with
  /// IsAlightingPopulationByRandomDistribution.
  /// </summary>
  public void SetAlightingPopulationByRandomDistribution(Distribution populationDistribution) {
    massmotionPINVOKE.Vehicle_SetAlightingPopulationByRandomDistribution(swigCPtr, Distribution.getCPtr(populationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAlightingPopulationByRandomDistribution() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingPopulationByRandomDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the alighting distribution through instantiateConcreteDistribution, with the flag
  /// false.
  /// </summary>
  public Distribution GetAlightingPopulationRandomDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Vehicle_GetAlightingPopulationRandomDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GlobalId may refer to a profile or a collection, as the parameter name says, and is stored
  /// per population type.
  /// </summary>
  public void SetProfile(VehiclePopulationType populationType, GlobalId profileOrCollectionId) {
    massmotionPINVOKE.Vehicle_SetProfile(swigCPtr, (int)populationType, GlobalId.getCPtr(profileOrCollectionId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetProfile(VehiclePopulationType populationType) {
    // Wraps the returned id with the flag true and does not check for a zero pointer.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Vehicle_GetProfile(swigCPtr, (int)populationType), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies size native pointers and wraps each one as an owned GlobalId, in native order.
  /// </summary>
  public List<GlobalId> GetAlightingOrigins() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Reports whether weights accompany the alighting origins.
  /// </summary>
  public bool HasAlightingOriginWeights() {
    bool ret = massmotionPINVOKE.Vehicle_HasAlightingOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<double> GetAlightingOriginWeights() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Unlike the int getters, this allocates the array directly at its final length.
    double[] returnArray = new double[sizedArray.size];
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    // Releases the native buffer once its contents are copied. Marshal.FreeCoTaskMem requires that
    // the buffer came from the COM task allocator.
    Marshal.FreeCoTaskMem(sizedArray.items);
    // Returns a List built from the copied values, so later changes to the list do not reach
    // native code.
    return new List<double>(returnArray);
  }

  /// <summary>
  /// Declared virtual, so a subclass may override it. Each entry is wrapped as an IdValuePair with
  /// the flag true.
  /// </summary>
  public virtual List<IdValuePair> GetAlightingOriginWeightPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingOriginWeightPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new IdValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Sets unweighted origins as a SizedArray of GlobalId handles.
  /// </summary>
  public void SetAlightingOrigins(List<GlobalId> origins) {
    massmotionPINVOKE.Vehicle_SetAlightingOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origins go as handles and weights as a SizedArray built from the List&lt;double&gt;, through
  /// the __SWIG_0 entry point.
  /// </summary>
  public void SetAlightingOriginsWeighted(List<GlobalId> origins, List<double> weights) {
    massmotionPINVOKE.Vehicle_SetAlightingOriginsWeighted__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Combined form: one list of id-and-weight pairs, sent to the __SWIG_1 entry point.
  /// </summary>
  public void SetAlightingOriginsWeighted(List<IdValuePair> weightedOrigins) {
    massmotionPINVOKE.Vehicle_SetAlightingOriginsWeighted__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedOrigins, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destination ids are copied and wrapped in the same way as GetAlightingOrigins.
  /// </summary>
  public List<GlobalId> GetAlightingDestinations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Reports whether weights accompany the alighting destinations.
  /// </summary>
  public bool HasAlightingDestinationWeights() {
    bool ret = massmotionPINVOKE.Vehicle_HasAlightingDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the destination weights, then frees the native buffer with FreeCoTaskMem, as in
  /// GetAlightingOriginWeights.
  /// </summary>
  public List<double> GetAlightingDestinationWeights() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] returnArray = new double[sizedArray.size];
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    Marshal.FreeCoTaskMem(sizedArray.items);
    return new List<double>(returnArray);
  }

  /// <summary>
  /// Not virtual, unlike GetAlightingOriginWeightPairs. Otherwise it builds its list the same way.
  /// </summary>
  public List<IdValuePair> GetAlightingDestinationWeightPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetAlightingDestinationWeightPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new IdValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// The ByChance setter and the ByLowestCost setter below use separate entry points.
  /// GetAlightingDestinationAssignment reads back which assignment applies.
  /// </summary>
  public void SetAlightingDestinationsByChance(List<GlobalId> destinations) {
    massmotionPINVOKE.Vehicle_SetAlightingDestinationsByChance(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parallel lists of destination ids and weights.
  /// </summary>
  public void SetAlightingDestinationsWeightedByChance(List<GlobalId> destinations, List<double> weights) {
    massmotionPINVOKE.Vehicle_SetAlightingDestinationsWeightedByChance__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pair-list form of the weighted by-chance setter.
  /// </summary>
  public void SetAlightingDestinationsWeightedByChance(List<IdValuePair> weightedDestinations) {
    massmotionPINVOKE.Vehicle_SetAlightingDestinationsWeightedByChance__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedDestinations, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lowest-cost assignment takes destinations only, with no weights.
  /// </summary>
  public void SetAlightingDestinationsByLowestCost(List<GlobalId> destinations) {
    massmotionPINVOKE.Vehicle_SetAlightingDestinationsByLowestCost(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DestinationAssignment GetAlightingDestinationAssignment() {
    int ret = massmotionPINVOKE.Vehicle_GetAlightingDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The returned int is cast to DestinationAssignment without validation.
    return (DestinationAssignment)ret;
  }

  /// <summary>
  /// Reads the flag that SetThroughPopulationCreatedInScene writes.
  /// </summary>
  public bool IsThroughPopulationCreatedInScene() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationCreatedInScene(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is passed directly, with no conversion.
  /// </summary>
  public void SetThroughPopulationCreatedInScene(bool createInScene) {
    massmotionPINVOKE.Vehicle_SetThroughPopulationCreatedInScene(swigCPtr, createInScene);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the through population from a distribution, the mode
  /// IsThroughPopulationByRandomDistribution reports.
  /// </summary>
  public void SetThroughPopulationByRandomDistribution(Distribution populationDistribution) {
    massmotionPINVOKE.Vehicle_SetThroughPopulationByRandomDistribution(swigCPtr, Distribution.getCPtr(populationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsThroughPopulationByRandomDistribution() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationByRandomDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the through distribution through instantiateConcreteDistribution, with the flag false.
  /// </summary>
  public Distribution GetThroughPopulationRandomDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Vehicle_GetThroughPopulationRandomDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument; the capacity itself is not supplied here.
  /// </summary>
  public void SetThroughPopulationByFullCapacity() {
    massmotionPINVOKE.Vehicle_SetThroughPopulationByFullCapacity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsThroughPopulationByFullCapacity() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationByFullCapacity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distribution passed here is the one GetThroughPopulationPercentageCapacityDistribution
  /// returns.
  /// </summary>
  public void SetThroughPopulationByPercentageCapacity(Distribution percentagePopulationDistribution) {
    massmotionPINVOKE.Vehicle_SetThroughPopulationByPercentageCapacity(swigCPtr, Distribution.getCPtr(percentagePopulationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsThroughPopulationByPercentageCapacity() {
    bool ret = massmotionPINVOKE.Vehicle_IsThroughPopulationByPercentageCapacity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the percentage distribution through instantiateConcreteDistribution, with the flag
  /// false.
  /// </summary>
  public Distribution GetThroughPopulationPercentageCapacityDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Vehicle_GetThroughPopulationPercentageCapacityDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Through origins are copied and wrapped in the same way as the alighting origins.
  /// </summary>
  public List<GlobalId> GetThroughOrigins() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetThroughOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Reports whether weights accompany the through origins.
  /// </summary>
  public bool HasThroughOriginWeights() {
    bool ret = massmotionPINVOKE.Vehicle_HasThroughOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<double> GetThroughOriginWeights() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetThroughOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] returnArray = new double[sizedArray.size];
    Marshal.Copy(sizedArray.items, returnArray, 0, sizedArray.size);
    // The native buffer is freed after the copy, so the returned list is the only copy left.
    Marshal.FreeCoTaskMem(sizedArray.items);
    return new List<double>(returnArray);
  }

  /// <summary>
  /// Virtual, like GetAlightingOriginWeightPairs.
  /// </summary>
  public virtual List<IdValuePair> GetThroughOriginWeightPairs() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetThroughOriginWeightPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new IdValuePair(cPtr, true)).ToList();
  }

  /// <summary>
  /// Sets unweighted through origins.
  /// </summary>
  public void SetThroughOrigins(List<GlobalId> origins) {
    massmotionPINVOKE.Vehicle_SetThroughOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Through origins with a parallel weight list.
  /// </summary>
  public void SetThroughOriginsWeighted(List<GlobalId> origins, List<double> weights) {
    massmotionPINVOKE.Vehicle_SetThroughOriginsWeighted__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Through origins as id-and-weight pairs.
  /// </summary>
  public void SetThroughOriginsWeighted(List<IdValuePair> weightedOrigins) {
    massmotionPINVOKE.Vehicle_SetThroughOriginsWeighted__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedOrigins, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset is a plain int number of seconds, passed unchanged. No range is enforced here.
  /// </summary>
  public void SetBoardingTimeOffsetInSeconds(int timeOffsetInSeconds) {
    massmotionPINVOKE.Vehicle_SetBoardingTimeOffsetInSeconds(swigCPtr, timeOffsetInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetBoardingTimeOffsetInSeconds() {
    int ret = massmotionPINVOKE.Vehicle_GetBoardingTimeOffsetInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets instantiateConcretePopulationSource choose the concrete wrapper, with the flag false.
  /// </summary>
  public PopulationSource GetBoardingPopulationSource() {
    PopulationSource ret = massmotionPINVOKE.instantiateConcretePopulationSource(massmotionPINVOKE.Vehicle_GetBoardingPopulationSource(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the source's handle. A null source becomes a zero handle.
  /// </summary>
  public void SetBoardingPopulationSource(PopulationSource populationSource) {
    massmotionPINVOKE.Vehicle_SetBoardingPopulationSource(swigCPtr, PopulationSource.getCPtr(populationSource));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Door ids are sent as a SizedArray of GlobalId handles.
  /// </summary>
  public void SetCarDoors(List<GlobalId> gatedObjectIds) {
    massmotionPINVOKE.Vehicle_SetCarDoors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(gatedObjectIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns owned GlobalId wrappers, copied in native order.
  /// </summary>
  public List<GlobalId> GetCarDoors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetCarDoors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// One of three alighting-access setters shown here. Each one has an Is* query that reads the
  /// setting back.
  /// </summary>
  public void SetAlightingAccessOpenToAll() {
    massmotionPINVOKE.Vehicle_SetAlightingAccessOpenToAll(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAlightingAccessOpenToAll() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingAccessOpenToAll(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Limits alighting access to alighters.
  /// </summary>
  public void SetAlightingAccessOpenToAlighters() {
    massmotionPINVOKE.Vehicle_SetAlightingAccessOpenToAlighters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAlightingAccessOpenToAlighters() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingAccessOpenToAlighters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the test's handle; GetAlightingAccessAgentTest returns it later through
  /// instantiateConcreteAgentTest.
  /// </summary>
  public void SetAlightingAccessOpenIfTestTrue(AgentTest agentTest) {
    massmotionPINVOKE.Vehicle_SetAlightingAccessOpenIfTestTrue(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAlightingAccessOpenIfTestTrue() {
    bool ret = massmotionPINVOKE.Vehicle_IsAlightingAccessOpenIfTestTrue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with the flag false.
  /// </summary>
  public AgentTest GetAlightingAccessAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Vehicle_GetAlightingAccessAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boarding access has the same three-setter layout as alighting access.
  /// </summary>
  public void SetBoardingAccessOpenToAll() {
    massmotionPINVOKE.Vehicle_SetBoardingAccessOpenToAll(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBoardingAccessOpenToAll() {
    bool ret = massmotionPINVOKE.Vehicle_IsBoardingAccessOpenToAll(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Limits boarding access to boarders.
  /// </summary>
  public void SetBoardingAccessOpenToBoarders() {
    massmotionPINVOKE.Vehicle_SetBoardingAccessOpenToBoarders(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBoardingAccessOpenToBoarders() {
    bool ret = massmotionPINVOKE.Vehicle_IsBoardingAccessOpenToBoarders(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the boarding agent test's handle.
  /// </summary>
  public void SetBoardingAccessOpenIfTestTrue(AgentTest agentTest) {
    massmotionPINVOKE.Vehicle_SetBoardingAccessOpenIfTestTrue(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBoardingAccessOpenIfTestTrue() {
    bool ret = massmotionPINVOKE.Vehicle_IsBoardingAccessOpenIfTestTrue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with the flag false, as in GetAlightingAccessAgentTest.
  /// </summary>
  public AgentTest GetBoardingAccessAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Vehicle_GetBoardingAccessAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is passed unchanged. HasCarFloorCapacityLimit and ClearCarFloorCapacityLimit let the
  /// limit be queried and removed.
  /// </summary>
  public void SetCarFloorCapacityLimit(int capacityCount) {
    massmotionPINVOKE.Vehicle_SetCarFloorCapacityLimit(swigCPtr, capacityCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearCarFloorCapacityLimit() {
    massmotionPINVOKE.Vehicle_ClearCarFloorCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCarFloorCapacityLimit() {
    bool ret = massmotionPINVOKE.Vehicle_HasCarFloorCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored limit. Native code decides the value when HasCarFloorCapacityLimit is
  /// false.
  /// </summary>
  public int GetCarFloorCapacityLimit() {
    int ret = massmotionPINVOKE.Vehicle_GetCarFloorCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Floor ids are sent as GlobalId handles in list order.
  /// </summary>
  public void SetCarFloors(List<GlobalId> carFloors) {
    massmotionPINVOKE.Vehicle_SetCarFloors(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(carFloors, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the floor pointers and wraps each one as an owned GlobalId.
  /// </summary>
  public List<GlobalId> GetCarFloors() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.Vehicle_GetCarFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrArray = null;
    Array.Resize(ref _cPtrArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, _cPtrArray, 0, sizedArray.size);
    return _cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }
}

}
