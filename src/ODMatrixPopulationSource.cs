/*
 * Wraps a native origin–destination population source, a PopulationSource subclass, exposing its
 * origins, destinations, per-pair population values, entry lists and arrival settings. Lists
 * passed in become native SizedArray buffers of handles or doubles. Lists returned are copied out
 * of a SizedArray, and each pointer is wrapped in a new owning object. Construction gives the base
 * class an upcast pointer it owns, while this class keeps the derived pointer and its own
 * ownership flag. After every native call, any pending native exception is rethrown before a
 * result is returned.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ODMatrixPopulationSource : PopulationSource {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of the derived native pointer only; the base class holds the upcast pointer
  /// and its own flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives true for the upcast pointer whatever cMemoryOwn is; cMemoryOwn
  /// governs only swigCPtr here.
  /// </summary>
  internal ODMatrixPopulationSource(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ODMatrixPopulationSource_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ODMatrixPopulationSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under one lock, this releases the derived pointer first if owned and zeroes it, then lets the
  /// base release its upcast pointer. A repeat call finds a zero handle and goes straight to the
  /// base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ODMatrixPopulationSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ODMatrixPopulationSource() : this(massmotionPINVOKE.new_ODMatrixPopulationSource__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list is marshaled separately: the id lists become arrays of native handles and the
  /// population list an array of doubles. Any native error about their contents is rethrown by the
  /// check below.
  /// </summary>
  public ODMatrixPopulationSource(System.Collections.Generic.List<GlobalId> origins, System.Collections.Generic.List<GlobalId> destinations, System.Collections.Generic.List<double> populationData) : this(massmotionPINVOKE.new_ODMatrixPopulationSource__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray((System.Collections.Generic.IEnumerable<Double>)populationData)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only each entry's handle is passed; a null entry in the list becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public ODMatrixPopulationSource(System.Collections.Generic.List<ODMatrixEntry> odPopulation) : this(massmotionPINVOKE.new_ODMatrixPopulationSource__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects<ODMatrixEntry>(odPopulation, item => ODMatrixEntry.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ODMatrixPopulationSource(ODMatrixPopulationSource odMatrixPopulationSource) : this(massmotionPINVOKE.new_ODMatrixPopulationSource__SWIG_3(ODMatrixPopulationSource.getCPtr(odMatrixPopulationSource)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override EventPopulationTypeId GetPopulationSourceTypeId() {
    EventPopulationTypeId ret = (EventPopulationTypeId)massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetTotalPopulationCount() {
    double ret = massmotionPINVOKE.ODMatrixPopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetODPopulationData(System.Collections.Generic.List<GlobalId> origins, System.Collections.Generic.List<GlobalId> destinations, System.Collections.Generic.List<double> populationData) {
    massmotionPINVOKE.ODMatrixPopulationSource_SetODPopulationData(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray((System.Collections.Generic.IEnumerable<Double>)populationData));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOrigins(System.Collections.Generic.List<GlobalId> origins) {
    massmotionPINVOKE.ODMatrixPopulationSource_SetOrigins(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(origins, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOrigin(GlobalId origin) {
    bool ret = massmotionPINVOKE.ODMatrixPopulationSource_HasOrigin(swigCPtr, GlobalId.getCPtr(origin));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override System.Collections.Generic.List<GlobalId> GetOrigins() {
    // The pending check comes before the copy, so the buffer from a failed call is never read.
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.ODMatrixPopulationSource_GetOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] managedArray = null;
    // Resizing a null array allocates one of exactly size elements; a size of 0 gives an empty
    // array and so an empty list.
    Array.Resize<IntPtr>(ref managedArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    // Each pointer is wrapped with ownership true, so every returned GlobalId deletes its native
    // object when disposed, independently of this source.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(managedArray, cPtr => new GlobalId(cPtr, true)));
  }

  public int GetOriginCount() {
    int ret = massmotionPINVOKE.ODMatrixPopulationSource_GetOriginCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDestinations(System.Collections.Generic.List<GlobalId> destinations) {
    massmotionPINVOKE.ODMatrixPopulationSource_SetDestinations(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(destinations, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override System.Collections.Generic.List<GlobalId> GetDestinations() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.ODMatrixPopulationSource_GetDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] managedArray = null;
    Array.Resize<IntPtr>(ref managedArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    // Same marshaling as GetOrigins: copy size pointers, then wrap each in an owning GlobalId.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(managedArray, cPtr => new GlobalId(cPtr, true)));
  }

  public bool HasDestination(GlobalId destination) {
    bool ret = massmotionPINVOKE.ODMatrixPopulationSource_HasDestination(swigCPtr, GlobalId.getCPtr(destination));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDestinationCount() {
    int ret = massmotionPINVOKE.ODMatrixPopulationSource_GetDestinationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationData(System.Collections.Generic.List<double> populationData) {
    massmotionPINVOKE.ODMatrixPopulationSource_SetPopulationData(swigCPtr, new massmotionPINVOKE.SizedArray((System.Collections.Generic.IEnumerable<Double>)populationData));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<double> GetPopulationData() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationData(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The doubles are copied straight into a managed array, and then the native buffer is released
    // with FreeCoTaskMem. sizedArray.items must not be read after that point. For example, size 3
    // copies three doubles and frees the buffer once.
    double[] managedArray = new double[sizedArray.size];
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    Marshal.FreeCoTaskMem(sizedArray.items);
    return new System.Collections.Generic.List<Double>(managedArray);
  }

  public int GetPopulationDataIndexForOD(GlobalId origin, GlobalId destination) {
    int ret = massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationDataIndexForOD(swigCPtr, GlobalId.getCPtr(origin), GlobalId.getCPtr(destination));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFromODMatrixEntries(System.Collections.Generic.List<ODMatrixEntry> odEntries) {
    // Only the handles cross to native code; the caller's ODMatrixEntry objects keep their own
    // ownership and are not disposed here.
    massmotionPINVOKE.ODMatrixPopulationSource_SetFromODMatrixEntries(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<ODMatrixEntry>(odEntries, item => ODMatrixEntry.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<ODMatrixEntry> GetODMatrixEntriesAll() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.ODMatrixPopulationSource_GetODMatrixEntriesAll(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] managedArray = null;
    Array.Resize<IntPtr>(ref managedArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    // Each returned entry is built with ownership true, so the caller is responsible for disposing
    // every item in the list.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(managedArray, cPtr => new ODMatrixEntry(cPtr, true)));
  }

  public System.Collections.Generic.List<ODMatrixEntry> GetODMatrixEntriesNonZero() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.ODMatrixPopulationSource_GetODMatrixEntriesNonZero(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] managedArray = null;
    Array.Resize<IntPtr>(ref managedArray, sizedArray.size);
    Marshal.Copy(sizedArray.items, managedArray, 0, sizedArray.size);
    // Same marshaling as GetODMatrixEntriesAll, applied to the buffer from the NonZero native
    // call.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(managedArray, cPtr => new ODMatrixEntry(cPtr, true)));
  }

  public void SetPopulationForOD(GlobalId origin, GlobalId destination, double populationCount) {
    // A null origin or destination is sent as a zero handle; a native rejection comes back through
    // the pending-exception check.
    massmotionPINVOKE.ODMatrixPopulationSource_SetPopulationForOD(swigCPtr, GlobalId.getCPtr(origin), GlobalId.getCPtr(destination), populationCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetPopulationForOD(GlobalId originId, GlobalId destinationId) {
    double ret = massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationForOD(swigCPtr, GlobalId.getCPtr(originId), GlobalId.getCPtr(destinationId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    // The native int is cast directly, so a value outside the enum's declared members is returned
    // as-is, without an error.
    PopulationArrivalTypeId ret = (PopulationArrivalTypeId)massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PopulationArrival GetPopulationArrival() {
    IntPtr cPtr = massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationArrival(swigCPtr);
    // A zero native pointer maps to null, so callers must check the result before use.
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulationArrival(PopulationArrival arrivalMethod) {
    // Passing null sends a zero handle to the native setter.
    massmotionPINVOKE.ODMatrixPopulationSource_SetPopulationArrival(swigCPtr, PopulationArrival.getCPtr(arrivalMethod));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.ODMatrixPopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
