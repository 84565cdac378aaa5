/*
 * Wraps a native origin-table population source so managed code can build it from per-origin
 * populations and destinations, read it back and choose how destinations are assigned. Every
 * member forwards to a massmotionPINVOKE entry point with the native handle in swigCPtr, then
 * rethrows any exception the native side left pending, so errors surface right after each call.
 * List inputs are flattened into SizedArray handles. List outputs come back as a native pointer
 * array that is copied and wrapped item by item. Dispose releases the native object once, under a
 * lock, before the base class releases its own handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {
public class OriginTablePopulationSource : PopulationSource {
  /// <summary>
  /// The base class receives the pointer upcast to its own native type and always takes ownership
  /// of that view, while swigCMemOwnDerived records whether this wrapper may delete the derived
  /// object.
  /// </summary>
  internal OriginTablePopulationSource(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.OriginTablePopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OriginTablePopulationSource obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both passing the ownership test. The flag
    // is cleared before the delete and the handle is zeroed afterwards, so a second Dispose skips
    // straight to the base call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets its handle and leaves the native object alive.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_OriginTablePopulationSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  public OriginTablePopulationSource() : this(massmotionPINVOKE.new_OriginTablePopulationSource__SWIG_0(), true) {
    // Construction is checked like every other call: a native failure stored during creation is
    // thrown here, after the handle has already been stored by the chained constructor.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each IdValuePair is turned into its raw native handle for the SizedArray, so a null item
  /// becomes a zero pointer.
  /// </summary>
  public OriginTablePopulationSource(List<IdValuePair> originPopulations) : this(massmotionPINVOKE.new_OriginTablePopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(originPopulations, (IdValuePair item) => IdValuePair.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destinations are flattened the same way as the origin populations and passed with them in one
  /// native call.
  /// </summary>
  public OriginTablePopulationSource(List<IdValuePair> originPopulations, List<GlobalId> destinations) : this(massmotionPINVOKE.new_OriginTablePopulationSource__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(originPopulations, (IdValuePair item) => IdValuePair.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from the source's handle, and this wrapper owns it; a null
  /// source passes a zero handle.
  /// </summary>
  public OriginTablePopulationSource(OriginTablePopulationSource originTablePopulationSource) : this(massmotionPINVOKE.new_OriginTablePopulationSource__SWIG_3(OriginTablePopulationSource.getCPtr(originTablePopulationSource)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EventPopulationTypeId GetPopulationSourceTypeId() {
    EventPopulationTypeId ret = (EventPopulationTypeId)massmotionPINVOKE.OriginTablePopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<GlobalId> GetOrigins() {
    nint[] unmanagedGlobalId = null;
    // The pending-exception check comes before result.size or result.items is read, so the buffer
    // of a failed call is never copied.
    var result = massmotionPINVOKE.OriginTablePopulationSource_GetOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Resizing a null array allocates exactly result.size elements: 3 origins give a three-slot
    // array, while 0 gives an empty array and an empty list.
    Array.Resize<nint>(ref unmanagedGlobalId, result.size);
    System.Runtime.InteropServices.Marshal.Copy(result.items, unmanagedGlobalId, 0, result.size);
    // Every pointer is wrapped with ownership true, so each returned GlobalId is responsible for
    // deleting its native object when disposed.
    return unmanagedGlobalId.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  /// <summary>
  /// Follows the same copy-and-wrap path as GetOrigins and yields one owned IdValuePair per
  /// returned pointer.
  /// </summary>
  public List<IdValuePair> GetOriginsAndPopulations() {
    nint[] unmanagedOriginsAndPopulations = null;
    var result = massmotionPINVOKE.OriginTablePopulationSource_GetOriginsAndPopulations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    Array.Resize<nint>(ref unmanagedOriginsAndPopulations, result.size);
    System.Runtime.InteropServices.Marshal.Copy(result.items, unmanagedOriginsAndPopulations, 0, result.size);
    return unmanagedOriginsAndPopulations.Select(cPtr => new IdValuePair(cPtr, true)).ToList();
  }

  public void SetOriginsAndPopulations(List<IdValuePair> originPopulations) {
    massmotionPINVOKE.OriginTablePopulationSource_SetOriginsAndPopulations(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(originPopulations, (IdValuePair item) => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetPopulationForOrigin(GlobalId originId) {
    // A null originId reaches the native side as a zero handle through getCPtr.
    double ret = massmotionPINVOKE.OriginTablePopulationSource_GetPopulationForOrigin(swigCPtr, GlobalId.getCPtr(originId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetTotalPopulationCount() {
    double ret = massmotionPINVOKE.OriginTablePopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    PopulationArrivalTypeId ret = (PopulationArrivalTypeId)massmotionPINVOKE.OriginTablePopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null rather than a wrapper; otherwise the returned
  /// PopulationArrival owns the native object it wraps.
  /// </summary>
  public PopulationArrival GetPopulationArrival() {
    global::System.IntPtr cPtr = massmotionPINVOKE.OriginTablePopulationSource_GetPopulationArrival(swigCPtr);
    PopulationArrival ret = (cPtr == global::System.IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationArrival(PopulationArrival arrivalMethod) {
    massmotionPINVOKE.OriginTablePopulationSource_SetPopulationArrival(swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override List<GlobalId> GetDestinations() {
    nint[] unmanagedGlobalId = null;
    var result = massmotionPINVOKE.OriginTablePopulationSource_GetDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    Array.Resize<nint>(ref unmanagedGlobalId, result.size);
    System.Runtime.InteropServices.Marshal.Copy(result.items, unmanagedGlobalId, 0, result.size);
    return unmanagedGlobalId.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public override bool HasDestinationWeights() {
    bool ret = massmotionPINVOKE.OriginTablePopulationSource_HasDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<double> GetDestinationWeights() {
    var result = massmotionPINVOKE.OriginTablePopulationSource_GetDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Unlike the id lists, the weights are plain doubles. They are copied into a managed array,
    // the native buffer is released with FreeCoTaskMem (which requires it to come from the COM
    // task allocator), and the List is built from the copy, so the result stays valid after the
    // free.
    double[] unmanaged = new double[result.size];
    System.Runtime.InteropServices.Marshal.Copy(result.items, unmanaged, 0, result.size);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(result.items);
    return new List<double>(unmanaged);
  }

  public void SetDestinationsByChance(List<GlobalId> destinations) {
    massmotionPINVOKE.OriginTablePopulationSource_SetDestinationsByChance(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsWeightedByChance(List<GlobalId> destinations, List<double> weights) {
    // Destinations and weights travel as two separate SizedArrays, ids by handle and weights by
    // value; no pairing or length check happens on the managed side.
    massmotionPINVOKE.OriginTablePopulationSource_SetDestinationsWeightedByChance__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In this overload, ids and weights arrive already paired in IdValuePair items and are sent as
  /// one SizedArray of handles.
  /// </summary>
  public void SetDestinationsWeightedByChance(List<IdValuePair> weightedDestinations) {
    massmotionPINVOKE.OriginTablePopulationSource_SetDestinationsWeightedByChance__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<IdValuePair>(weightedDestinations, (IdValuePair item) => IdValuePair.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDestinationsByLowestCost(List<GlobalId> destinations) {
    massmotionPINVOKE.OriginTablePopulationSource_SetDestinationsByLowestCost(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DestinationAssignment GetDestinationAssignment() {
    // The native integer is cast straight to the enum, so a value with no named member still comes
    // back unchanged.
    DestinationAssignment ret = (DestinationAssignment)massmotionPINVOKE.OriginTablePopulationSource_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.OriginTablePopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
