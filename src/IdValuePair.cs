/*
 * Wraps a native pair of a GlobalId and a double, with a getter and setter for each part. Unlike
 * the SimObject-derived wrappers, it manages a single handle on its own: swigCMemOwn records
 * ownership, and Dispose or the finalizer deletes the native pair only when it is owned.
 * swigRelease hands the native pointer to other code and leaves this wrapper empty.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class IdValuePair : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read or clear it; when true, Dispose deletes the native
  /// pair.
  /// </summary>
  protected bool swigCMemOwn;

  internal IdValuePair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IdValuePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IdValuePair obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes this wrapper's handle without
      // deleting. The returned handle still holds the original pointer for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IdValuePair() {
    // Dispose(bool) ignores its argument, so the finalizer follows the same path as an explicit
    // Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native pair is already handled, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_IdValuePair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IdValuePair() : this(massmotionPINVOKE.new_IdValuePair__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public IdValuePair(GlobalId objectId, double value) : this(massmotionPINVOKE.new_IdValuePair__SWIG_1(GlobalId.getCPtr(objectId), value), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetId() {
    // Each call returns a new GlobalId wrapper created with ownership true.
    GlobalId ret = new GlobalId(massmotionPINVOKE.IdValuePair_GetId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(GlobalId objectId) {
    massmotionPINVOKE.IdValuePair_SetId(swigCPtr, GlobalId.getCPtr(objectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue() {
    double ret = massmotionPINVOKE.IdValuePair_GetValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(double value) {
    massmotionPINVOKE.IdValuePair_SetValue(swigCPtr, value);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
