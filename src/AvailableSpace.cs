/*
 * Holds a native available-space object, created by the parameterless constructor, that reports
 * per-segment directions, areas and radii, a minimum segment and a total area. Unlike the derived
 * wrappers, this class owns a single pointer with its own finalizer and IDisposable path.
 * swigRelease lets other code take over the native object. Every query calls native code and
 * rethrows any exception left pending.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AvailableSpace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AvailableSpace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AvailableSpace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a zero handle for a null object. Otherwise it throws ApplicationException unless this
  /// wrapper owns the memory. If it does, it clears ownership and disposes, which zeroes the
  /// wrapper's handle without deleting, and returns the pointer it held.
  /// </summary>
  internal static HandleRef swigRelease(AvailableSpace obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same work for both values.
  /// </summary>
  ~AvailableSpace() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows the dispose so the finalizer does not run again on an already
  /// released wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_AvailableSpace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvailableSpace() : this(massmotionPINVOKE.new_AvailableSpace(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is passed to native code unchecked; neither this getter nor the other indexed getters
  /// test it against NUM_SEGMENTS.
  /// </summary>
  public Vec3d GetSegmentDirection(int index) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.AvailableSpace_GetSegmentDirection(swigCPtr, index), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetSegmentIndex(Vec3d direction) {
    int ret = massmotionPINVOKE.AvailableSpace_GetSegmentIndex(swigCPtr, Vec3d.getCPtr(direction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSegmentArea(int index) {
    double ret = massmotionPINVOKE.AvailableSpace_GetSegmentArea(swigCPtr, index);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSegmentRadius(int index) {
    double ret = massmotionPINVOKE.AvailableSpace_GetSegmentRadius(swigCPtr, index);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMinSegmentIndex() {
    int ret = massmotionPINVOKE.AvailableSpace_GetMinSegmentIndex(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinSegmentRadius() {
    double ret = massmotionPINVOKE.AvailableSpace_GetMinSegmentRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetArea() {
    double ret = massmotionPINVOKE.AvailableSpace_GetArea(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public const int NUM_SEGMENTS = 32;
}

}
