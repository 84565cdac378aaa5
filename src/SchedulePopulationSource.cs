/*
 * Wraps a native schedule population source behind the managed PopulationSource API. Every call
 * passes the wrapper's swigCPtr handle to massmotionPINVOKE, then checks the pending-exception
 * flag, so a native error becomes a thrown managed exception before any result is used. Lists of
 * managed wrappers go in as SizedArray arrays of native handles. SizedArray results come back as
 * new owning wrapper objects or as lists of doubles. Disposal releases this class's own handle
 * first and then lets the base class release the upcast handle it holds.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Holds two handles to one native object: swigCPtr, typed for this class, and the upcast handle
/// given to PopulationSource. The base is always constructed with ownership set to true, whatever
/// cMemoryOwn says.
/// </summary>
public class SchedulePopulationSource : PopulationSource {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the derived native object. It is cleared before the delete
  /// call, so a second Dispose cannot delete the object twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer is computed from the same cPtr that is stored below, so base-class calls
  /// and calls made here reach the same native object.
  /// </summary>
  internal SchedulePopulationSource(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SchedulePopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SchedulePopulationSource obj) {
    // A null wrapper becomes a zero handle instead of causing a NullReferenceException, so callers
    // can pass null straight to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so concurrent Dispose calls cannot both delete. The handle
  /// is zeroed even when it is not owned, so later calls see a zero pointer. base.Dispose runs on
  /// every path to release the upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SchedulePopulationSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor creates the native object, wraps it as owned, and only then checks for
  /// a pending native exception.
  /// </summary>
  public SchedulePopulationSource() : this(massmotionPINVOKE.new_SchedulePopulationSource__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each origin and each duration/population pair is reduced to its native handle through getCPtr.
  /// A null element therefore goes down as a zero handle.
  /// </summary>
  public SchedulePopulationSource(List<GlobalId> origins, List<DurationValuePair> durationPopulationPairs) : this(massmotionPINVOKE.new_SchedulePopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects(durationPopulationPairs, item => DurationValuePair.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the two-list overload, but with a third handle array for destinations. The three lists
  /// are marshalled independently, so nothing here checks that their sizes relate.
  /// </summary>
  public SchedulePopulationSource(List<GlobalId> origins, List<GlobalId> destinations, List<DurationValuePair> durationPopulationPairs) : this(massmotionPINVOKE.new_SchedulePopulationSource__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects(durationPopulationPairs, item => DurationValuePair.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from the given one's handle. A null argument is passed on as a zero
  /// handle, not rejected here.
  /// </summary>
  public SchedulePopulationSource(SchedulePopulationSource schedulePopulationSource) : this(massmotionPINVOKE.new_SchedulePopulationSource__SWIG_3(SchedulePopulationSource.getCPtr(schedulePopulationSource)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EventPopulationTypeId GetPopulationSourceTypeId() {
    EventPopulationTypeId ret = (EventPopulationTypeId)massmotionPINVOKE.SchedulePopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies ret.size native pointers and wraps each one in a new owning GlobalId, so the caller's
  /// list owns those objects. When the size is 0 the result is an empty list.
  /// </summary>
  public override List<GlobalId> GetOrigins() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SchedulePopulationSource_GetOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] ms_ret = null;
    // Resizing a null reference allocates a new array of exactly ret.size elements, ready for
    // Marshal.Copy.
    Array.Resize(ref ms_ret, ret.size);
    Marshal.Copy(ret.items, ms_ret, 0, ret.size);
    return ms_ret.Select(cPtr => new GlobalId(cPtr, true)).ToList();
 }

  public override bool HasOriginWeights() {
    bool ret = massmotionPINVOKE.SchedulePopulationSource_HasOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies ret.size doubles into a managed array and then frees the native buffer with
  /// FreeCoTaskMem. The returned list therefore does not depend on native memory; for example, a
  /// size of 3 gives a three-element list.
  /// </summary>
  public override List<Double> GetOriginWeights() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SchedulePopulationSource_GetOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();double[] arr = new double[ret.size];
  Marshal.Copy(ret.items, arr, 0, ret.size);
  Marshal.FreeCoTaskMem(ret.items);
  return new List<double>(arr);
 }

  /// <summary>
  /// Replaces the origins with the handles of the given GlobalIds. The weight-related getters are
  /// answered by the native object.
  /// </summary>
  public void SetOrigins(List<GlobalId> origins) {
    massmotionPINVOKE.SchedulePopulationSource_SetOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origins and weights are sent as two separate arrays, and nothing on this side checks that
  /// their lengths match.
  /// </summary>
  public void SetOriginsWeighted(List<GlobalId> origins, List<double> weights) {
    massmotionPINVOKE.SchedulePopulationSource_SetOriginsWeighted__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(origins, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray((IEnumerable<double>)weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends each id together with its weight as one IdValuePair handle, instead of two parallel
  /// lists.
  /// </summary>
  public void SetOriginsWeighted(List<IdValuePair> weightedOrigins) {
    massmotionPINVOKE.SchedulePopulationSource_SetOriginsWeighted__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(weightedOrigins, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    PopulationArrivalTypeId ret = (PopulationArrivalTypeId)massmotionPINVOKE.SchedulePopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy-and-wrap steps as GetOrigins: each returned GlobalId owns its native object.
  /// </summary>
  public override List<GlobalId> GetDestinations() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SchedulePopulationSource_GetDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] ms_ret = null;
    Array.Resize(ref ms_ret, ret.size);
    Marshal.Copy(ret.items, ms_ret, 0, ret.size);
    return ms_ret.Select(cPtr => new GlobalId(cPtr, true)).ToList();
 }

  public override bool HasDestinationWeights() {
    bool ret = massmotionPINVOKE.SchedulePopulationSource_HasDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy-then-free steps as GetOriginWeights, so the list stays valid after the call.
  /// </summary>
  public override List<Double> GetDestinationWeights() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SchedulePopulationSource_GetDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();double[] arr = new double[ret.size];
  Marshal.Copy(ret.items, arr, 0, ret.size);
  Marshal.FreeCoTaskMem(ret.items);
  return new List<double>(arr);
 }

  /// <summary>
  /// The ByChance, WeightedByChance and ByLowestCost setters differ only in which native entry
  /// point receives the destination handles.
  /// </summary>
  public void SetDestinationsByChance(List<GlobalId> destinations) {
    massmotionPINVOKE.SchedulePopulationSource_SetDestinationsByChance(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destinations and weights travel as two separate arrays, with no length check on this side.
  /// </summary>
  public void SetDestinationsWeightedByChance(List<GlobalId> destinations, List<double> weights) {
    massmotionPINVOKE.SchedulePopulationSource_SetDestinationsWeightedByChance__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray((IEnumerable<double>)weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsWeightedByChance(List<IdValuePair> weightedDestinations) {
    massmotionPINVOKE.SchedulePopulationSource_SetDestinationsWeightedByChance__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(weightedDestinations, item => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsByLowestCost(List<GlobalId> destinations) {
    massmotionPINVOKE.SchedulePopulationSource_SetDestinationsByLowestCost(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DestinationAssignment GetDestinationAssignment() {
    DestinationAssignment ret = (DestinationAssignment)massmotionPINVOKE.SchedulePopulationSource_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetTotalPopulationCount() {
    double ret = massmotionPINVOKE.SchedulePopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each returned DurationValuePair is created as owning its native object, as in GetOrigins.
  /// </summary>
  public List<DurationValuePair> GetDurationPopulationPairs() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SchedulePopulationSource_GetDurationPopulationPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] ms_ret = null;
    Array.Resize(ref ms_ret, ret.size);
    Marshal.Copy(ret.items, ms_ret, 0, ret.size);
    return ms_ret.Select(cPtr => new DurationValuePair(cPtr, true)).ToList();
 }

  /// <summary>
  /// Replaces the schedule's pairs with the handles of the given wrappers, marshalled the same way
  /// as in the constructors.
  /// </summary>
  public void SetDurationPopulationPairs(List<DurationValuePair> durationPopulationPairs) {
    massmotionPINVOKE.SchedulePopulationSource_SetDurationPopulationPairs(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(durationPopulationPairs, item => DurationValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.SchedulePopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
