/*
 * Wraps a native pair made of a duration in seconds and a value, both doubles, with plain get and
 * set methods. Unlike the action and trigger wrappers, it has no base class and manages its own
 * ownership. Dispose and the finalizer delete the native pair when it is owned. swigRelease hands
 * the raw handle to a caller and stops this wrapper from deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class DurationValuePair : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal DurationValuePair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DurationValuePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands off the native pointer: it throws when the pair is not owned, clears the flag so Dispose
  /// only zeroes the handle without deleting, and returns the handle saved beforehand.
  /// </summary>
  internal static HandleRef swigRelease(DurationValuePair obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing and yields a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DurationValuePair() {
    // The finalizer takes the same path with disposing false; that flag does not change what
    // Dispose(bool) does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native pair is already released, so the finalizer need not run.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skipped once the handle is zeroed, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_DurationValuePair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native pair with its default values; the wrapper owns it.
  /// </summary>
  public DurationValuePair() : this(massmotionPINVOKE.new_DurationValuePair__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DurationValuePair(double durationInSeconds, double value) : this(massmotionPINVOKE.new_DurationValuePair__SWIG_1(durationInSeconds, value), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDurationInSeconds() {
    double ret = massmotionPINVOKE.DurationValuePair_GetDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDurationInSeconds(double durationInSeconds) {
    massmotionPINVOKE.DurationValuePair_SetDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue() {
    double ret = massmotionPINVOKE.DurationValuePair_GetValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(double value) {
    massmotionPINVOKE.DurationValuePair_SetValue(swigCPtr, value);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
