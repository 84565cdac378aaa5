/*
 * Wraps a native population source, layered on the PopulationSource base wrapper, that is defined
 * by origins and a table of destinations with population values. Instances are built with no
 * arguments, from origins plus destination populations, or as a copy. Setters replace the origins
 * (optionally weighted), the arrival method and the destination table, and getters read them back.
 * Lists going in become arrays holding one native pointer per item. Arrays coming out are copied
 * from a native buffer and wrapped item by item as owned objects. Each call throws any pending
 * native error once it returns.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class DestinationTablePopulationSource : PopulationSource {
  private HandleRef swigCPtr;
  /// <summary>
  /// Owns this derived handle only when cMemoryOwn was true. The base always owns the upcast handle
  /// passed to it.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal DestinationTablePopulationSource(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DestinationTablePopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DestinationTablePopulationSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle, then the base handle, under one lock. A second call finds both
  /// zero and does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DestinationTablePopulationSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DestinationTablePopulationSource() : this(massmotionPINVOKE.new_DestinationTablePopulationSource__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list is converted by mapping every item to the raw pointer inside its handle. For
  /// example, two origins reach the native call as an array of two pointers. The created native
  /// object is owned by this wrapper.
  /// </summary>
  public DestinationTablePopulationSource(List<GlobalId> origins, List<IdValuePair> destinationPopulations) : this(massmotionPINVOKE.new_DestinationTablePopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(destinationPopulations, item => IdValuePair.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another instance through the native copy call. A null argument passes a zero handle.
  /// </summary>
  public DestinationTablePopulationSource(DestinationTablePopulationSource destinationTablePopulationSource) : this(massmotionPINVOKE.new_DestinationTablePopulationSource__SWIG_2(DestinationTablePopulationSource.getCPtr(destinationTablePopulationSource)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EventPopulationTypeId GetPopulationSourceTypeId() {
    int ret = massmotionPINVOKE.DestinationTablePopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (EventPopulationTypeId)ret;
  }

  public override List<GlobalId> GetOrigins() {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.DestinationTablePopulationSource_GetOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    // Each returned pointer becomes an owned GlobalId. Three origins, for example, give three
    // wrappers that each delete their native id on disposal.
    return items.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public override bool HasOriginWeights() {
    bool ret = massmotionPINVOKE.DestinationTablePopulationSource_HasOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<double> GetOriginWeights() {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.DestinationTablePopulationSource_GetOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The array is sized directly to the reported count, so a count of 0 gives an empty list.
    var items = new double[output_.size];
    Marshal.Copy(output_.items, items, 0, output_.size);
    // The buffer is freed only after Marshal.Copy has read it, because freeing first would make
    // the copy read released memory. With a size of 2, two doubles are copied before the release.
    Marshal.FreeCoTaskMem(output_.items);
    // The list constructor copies the array, so the returned list does not share storage with it.
    return new List<double>(items);
  }

  public void SetOrigins(List<GlobalId> origins) {
    massmotionPINVOKE.DestinationTablePopulationSource_SetOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOriginsWeighted(List<GlobalId> origins, List<double> weights) {
    // Origins go as an array of handle pointers and weights as a separate array of doubles. The
    // overload below sends both together as one array of id/value pairs.
    massmotionPINVOKE.DestinationTablePopulationSource_SetOriginsWeighted__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOriginsWeighted(List<IdValuePair> weightedOrigins) {
    massmotionPINVOKE.DestinationTablePopulationSource_SetOriginsWeighted__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedOrigins, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    int ret = massmotionPINVOKE.DestinationTablePopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (PopulationArrivalTypeId)ret;
  }

  public PopulationArrival GetPopulationArrival() {
    IntPtr cPtr = massmotionPINVOKE.DestinationTablePopulationSource_GetPopulationArrival(swigCPtr);
    // A zero pointer yields null. Otherwise the caller owns the returned PopulationArrival.
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationArrival(PopulationArrival arrivalMethod) {
    // Only the arrival's handle crosses to the native setter. The caller's wrapper keeps its own
    // ownership flag.
    massmotionPINVOKE.DestinationTablePopulationSource_SetPopulationArrival(swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsAndPopulations(List<IdValuePair> destinationPopulations) {
    // Replaces the destination table in one call, with each pair sent as the raw pointer inside
    // its handle.
    massmotionPINVOKE.DestinationTablePopulationSource_SetDestinationsAndPopulations(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(destinationPopulations, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override List<GlobalId> GetDestinations() {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.DestinationTablePopulationSource_GetDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    // Returns only the destination ids. GetDestinationsAndPopulations below returns the ids
    // together with their values as pairs.
    return items.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public List<IdValuePair> GetDestinationsAndPopulations() {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.DestinationTablePopulationSource_GetDestinationsAndPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    // Each pointer becomes an owned IdValuePair that deletes its native pair on disposal.
    return items.Select(cPtr => new IdValuePair(cPtr, true)).ToList();
  }

  public double GetPopulationForDestination(GlobalId destinationId) {
    // The population comes back as a double, so a fractional value passes through unchanged.
    double ret = massmotionPINVOKE.DestinationTablePopulationSource_GetPopulationForDestination(swigCPtr, GlobalId.getCPtr(destinationId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetTotalPopulationCount() {
    // The total is also a double and is returned exactly as the native call produces it.
    double ret = massmotionPINVOKE.DestinationTablePopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.DestinationTablePopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
