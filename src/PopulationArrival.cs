namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

/**
 * <summary>An arrival curve used for a Population Object that arrives over time.</summary>
 *
 * <library>libXXX</library>
 */
public class PopulationArrival : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only one ownership flag: this class derives from no wrapper, so Dispose frees a single handle.
  /// </summary>
  private bool swigCMemOwnBase;

  internal PopulationArrival(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PopulationArrival obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PopulationArrival() {
    // Dispose(false) from the finalizer frees the native curve if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already released. Clearing the flag before delete keeps repeated calls
      // from deleting twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_PopulationArrival(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**
   * <summary>Returns the population arrival type Id.</summary>
   * <returns>The population arrival type Id.</returns>
   */
  public PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    int ret = massmotionPINVOKE.PopulationArrival_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Unchecked cast: a native id the enum lacks becomes an undefined PopulationArrivalTypeId
    // value.
    return (PopulationArrivalTypeId)ret;
  }

  /**
   * <summary>Returns the arrival duration in seconds.</summary>
   * <returns>The population's arrival duration in seconds.</returns>
   */
  public int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.PopulationArrival_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the distribution associated with this arrival curve.</summary>
   * <returns>the distribution associated with this arrival curve.</returns>
   */
  public Distribution GetDistribution() {
    // Passes false as the flag, unlike the factory methods below, which construct with true.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.PopulationArrival_GetDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the weighted curve pairs associated with this arrival curve.</summary>
   * <returns>the weighted curve pairs associated with this arrival curve.</returns>
   */
  public List<DurationValuePair> GetWeightedCurvePairs() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.PopulationArrival_GetWeightedCurvePairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    // Allocates arr.size pointer slots. With size 3, three pairs are copied and each becomes an
    // owning DurationValuePair the caller must dispose. Size 0 gives an empty list.
    System.Array.Resize<IntPtr>(ref ptrs, arr.size);
    System.Runtime.InteropServices.Marshal.Copy(arr.items, ptrs, 0, arr.size);
    return ptrs.Select(cPtr => new DurationValuePair(cPtr, true)).ToList<DurationValuePair>();
  }

  /**
   * <summary>Returns an evenly spaced arrival curve.</summary>
   * <param name="durationInSeconds">The duration of the population arrival.</param>
   */
  public static PopulationArrival CreateEvenlySpaced(int durationInSeconds) {
    IntPtr cPtr = massmotionPINVOKE.PopulationArrival_CreateEvenlySpaced(durationInSeconds);
    // Returns null when the native side yields a zero pointer. Otherwise the wrapper owns the
    // curve. It is built before the pending check, so on error it is dropped unreturned.
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Returns an instant arrival duration.</summary>
   * <returns>An instant arrival duration.</returns>
   */
  public static PopulationArrival CreateInstant() {
    IntPtr cPtr = massmotionPINVOKE.PopulationArrival_CreateInstant();
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Returns a random arrival curve.</summary>
   * <param name="arrivalDistribution">The distribution used for the arrival duration.</param>
   */
  public static PopulationArrival CreateRandomDistribution(Distribution arrivalDistribution) {
    IntPtr cPtr = massmotionPINVOKE.PopulationArrival_CreateRandomDistribution(Distribution.getCPtr(arrivalDistribution));
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Returns a weighted arrival curve.</summary>
   * <param name="durationWeightPairs">The weighted curve pairs.</param>
   */
  public static PopulationArrival CreateWeightedCurve(List<DurationValuePair> durationWeightPairs) {
    // Pairs are passed as raw handles taken from each wrapper, so the pair objects must not be
    // disposed before the call returns.
    IntPtr cPtr = massmotionPINVOKE.PopulationArrival_CreateWeightedCurve(massmotionPINVOKE.SizedArray.FromObjects<DurationValuePair>(durationWeightPairs, item => DurationValuePair.getCPtr(item).Handle));
    PopulationArrival ret = (cPtr == IntPtr.Zero) ? null : new PopulationArrival(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
