/*
 * Wraps a native count-based population source so managed code can read and edit its origins,
 * destinations, weights, arrival method and population count. Every member calls a matching
 * massmotionPINVOKE entry through the wrapped handle. It then throws any exception the native side
 * left pending. Lists cross the boundary as SizedArray values: outgoing lists are packed as arrays
 * of native handles or doubles, and returned arrays are copied into new managed lists. Dispose
 * zeroes the handle that every call uses, so the object must not be used after it.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Overrides the PopulationSource queries (type id, origins, destinations, weights, totals, arrival
/// duration) and adds setters for origins, destinations, arrival and count.
/// </summary>
public class CountPopulationSource : PopulationSource {
  /// <summary>
  /// Handle to the native object as this derived type. Dispose replaces it with a zero handle,
  /// after which calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose does not delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class receives the pointer upcast to PopulationSource with ownership always true.
  /// This class records the caller's cMemoryOwn separately, so the two layers keep independent
  /// ownership flags.
  /// </summary>
  internal CountPopulationSource(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CountPopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for native calls. A null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CountPopulationSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the handle
    // check and deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CountPopulationSource(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so a repeated Dispose skips
        // this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose is always called inside the lock, so base cleanup runs even when this
      // layer had no handle or no ownership.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor builds the native object first and hands the pointer to the internal
  /// constructor with ownership true. It then throws if the native constructor left an exception
  /// pending.
  /// </summary>
  public CountPopulationSource() : this(massmotionPINVOKE.new_CountPopulationSource__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origins are packed as a SizedArray of their native handles. For example, three GlobalIds
  /// become one array of three pointers, sent together with totalPopulation.
  /// </summary>
  public CountPopulationSource(List<GlobalId> origins, double totalPopulation) : this(massmotionPINVOKE.new_CountPopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), totalPopulation), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload, but the destinations are also sent as a second handle array.
  /// </summary>
  public CountPopulationSource(List<GlobalId> origins, List<GlobalId> destinations, double totalPopulation) : this(massmotionPINVOKE.new_CountPopulationSource__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle), totalPopulation), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from the given one, and this wrapper owns that copy. A
  /// null argument is passed as a zero handle.
  /// </summary>
  public CountPopulationSource(CountPopulationSource countPopulationSource) : this(massmotionPINVOKE.new_CountPopulationSource__SWIG_3(CountPopulationSource.getCPtr(countPopulationSource)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EventPopulationTypeId GetPopulationSourceTypeId() {
    // The native integer is cast straight to EventPopulationTypeId without a range check, so a
    // value outside the enum is kept as is.
    EventPopulationTypeId ret = (EventPopulationTypeId)massmotionPINVOKE.CountPopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<GlobalId> GetOrigins() {
    massmotionPINVOKE.SizedArray returned_sized_array = massmotionPINVOKE.CountPopulationSource_GetOrigins(swigCPtr);

    // The pending check comes before the array is read, so a failed call throws before any element
    // is copied.
    if(massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

    IntPtr[] arr = null;
    // Resizing a null array allocates one of the returned size. A size of zero gives an empty
    // array and so an empty list.
    Array.Resize(ref arr, returned_sized_array.size);
    // Only the pointer values are copied into managed memory. The native ids they point to are not
    // copied.
    Marshal.Copy(returned_sized_array.items, arr, 0, returned_sized_array.size);

    // Every pointer is wrapped in a new GlobalId created with ownership true.
    return arr.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public override bool HasOriginWeights() {
    bool ret = massmotionPINVOKE.CountPopulationSource_HasOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<double> GetOriginWeights() {
    massmotionPINVOKE.SizedArray returned_sized_array = massmotionPINVOKE.CountPopulationSource_GetOriginWeights(swigCPtr);

    if(massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

    // The doubles are copied straight from the native buffer into a new array of the reported
    // size.
    double[] arr = new double[returned_sized_array.size];
    Marshal.Copy(returned_sized_array.items, arr, 0, returned_sized_array.size);
    // The native buffer is released with FreeCoTaskMem right after the copy, so
    // returned_sized_array.items must not be read after this line.
    Marshal.FreeCoTaskMem(returned_sized_array.items);

    return new List<double>(arr);
  }

  public void SetOrigins(List<GlobalId> origins) {
    // Sends the origins as an array of native handles with no weights.
    massmotionPINVOKE.CountPopulationSource_SetOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOriginsWeighted(List<GlobalId> origins, List<double> weights) {
    // Origins and weights are sent as two separate arrays, one of origin handles and a SizedArray
    // built from the doubles. Their lengths are not compared here.
    massmotionPINVOKE.CountPopulationSource_SetOriginsWeighted__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOriginsWeighted(List<IdValuePair> weightedOrigins) {
    // In this form each IdValuePair carries an id together with its value, and all pairs are sent
    // as one array of pair handles.
    massmotionPINVOKE.CountPopulationSource_SetOriginsWeighted__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(weightedOrigins, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    PopulationArrivalTypeId ret = (PopulationArrivalTypeId)massmotionPINVOKE.CountPopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PopulationArrival GetPopulationArrival() {
    global::System.IntPtr cPtr = massmotionPINVOKE.CountPopulationSource_GetPopulationArrival(swigCPtr);
    // A zero pointer is returned as null. Otherwise the new PopulationArrival wrapper owns the
    // pointer.
    PopulationArrival ret = (cPtr == global::System.IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationArrival(PopulationArrival arrivalMethod) {
    massmotionPINVOKE.CountPopulationSource_SetPopulationArrival(swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override List<GlobalId> GetDestinations() {
    // Follows the same steps as GetOrigins: pending check, resize, pointer copy, then one owning
    // GlobalId per pointer.
    massmotionPINVOKE.SizedArray returned_sized_array = massmotionPINVOKE.CountPopulationSource_GetDestinations(swigCPtr);

    if(massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

    IntPtr[] arr = null;
    Array.Resize(ref arr, returned_sized_array.size);
    Marshal.Copy(returned_sized_array.items, arr, 0, returned_sized_array.size);

    return arr.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public override bool HasDestinationWeights() {
    bool ret = massmotionPINVOKE.CountPopulationSource_HasDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<double> GetDestinationWeights() {
    massmotionPINVOKE.SizedArray returned_sized_array = massmotionPINVOKE.CountPopulationSource_GetDestinationWeights(swigCPtr);

    if(massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

    double[] arr = new double[returned_sized_array.size];
    Marshal.Copy(returned_sized_array.items, arr, 0, returned_sized_array.size);
    // As with origin weights, the native buffer is freed once its doubles are copied.
    Marshal.FreeCoTaskMem(returned_sized_array.items);

    return new List<double>(arr);
  }

  /// <summary>
  /// Each destination setter below calls its own native entry. Only the way the arguments are
  /// packed differs on this side.
  /// </summary>
  public void SetDestinationsByChance(List<GlobalId> destinations) {
    massmotionPINVOKE.CountPopulationSource_SetDestinationsByChance(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destinations and weights are sent as two separate arrays, as in SetOriginsWeighted.
  /// </summary>
  public void SetDestinationsWeightedByChance(List<GlobalId> destinations, List<double> weights) {
    massmotionPINVOKE.CountPopulationSource_SetDestinationsWeightedByChance__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsWeightedByChance(List<IdValuePair> weightedDestinations) {
    massmotionPINVOKE.CountPopulationSource_SetDestinationsWeightedByChance__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(weightedDestinations, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsByLowestCost(List<GlobalId> destinations) {
    massmotionPINVOKE.CountPopulationSource_SetDestinationsByLowestCost(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DestinationAssignment GetDestinationAssignment() {
    // The native integer is cast to DestinationAssignment without a range check.
    DestinationAssignment ret = (DestinationAssignment)massmotionPINVOKE.CountPopulationSource_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count held by this source. GetTotalPopulationCount is a separate native call and is
  /// not computed from this value here.
  /// </summary>
  public double GetPopulationCount() {
    double ret = massmotionPINVOKE.CountPopulationSource_GetPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationCount(double populationCount) {
    massmotionPINVOKE.CountPopulationSource_SetPopulationCount(swigCPtr, populationCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double GetTotalPopulationCount() {
    double ret = massmotionPINVOKE.CountPopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The duration comes back as a whole number of seconds in an int.
  /// </summary>
  public override int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.CountPopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
