/*
 * Wraps a native elevator call, exposing its caller id, origin stop, optional destination stop,
 * trip direction and validity. It gives the call value semantics: Equals, ==, GetHashCode and
 * CompareTo all delegate to the native InternalEquals, InternalHashCode and InternalCompare. Two
 * distinct wrappers can therefore be equal whenever the native side says so. swigCMemOwn decides
 * whether disposal deletes the native object, the finalizer disposes an instance never disposed
 * explicitly, and swigRelease hands ownership to native code. ToString decodes a UTF-8 byte buffer
 * that the native side returns.
 */
namespace Pellenex.MassMotion {
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections.Generic;
using global::System.Linq;

public class ElevatorCall : IEquatable<ElevatorCall>, IComparable<ElevatorCall> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposing this wrapper must delete the native ElevatorCall.
  /// </summary>
  protected bool swigCMemOwn;

  internal ElevatorCall(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElevatorCall obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing is only allowed when this wrapper owns the memory, otherwise it throws. The flag is
  /// cleared before Dispose, so Dispose zeroes the handle without deleting, and the handle captured
  /// beforehand is returned. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ElevatorCall obj) {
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

  ~ElevatorCall() {
    // Dispose ignores the disposing flag, so the finalizer path releases native memory exactly as
    // an explicit Dispose does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer is suppressed, since there is nothing left to free.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_ElevatorCall(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reference equality is checked first, so the same instance compares equal without a native
  /// call; null is never equal.
  /// </summary>
  public bool Equals(ElevatorCall other) {
    if (ReferenceEquals(this, other))
      return true;
    if (ReferenceEquals(other, null))
      return false;
    return InternalEquals(other);
  }

  public override bool Equals(object other) {
    if (ReferenceEquals(this, other))
      return true;
    // The as cast yields null for any object that is not an ElevatorCall, which makes Equals
    // return false.
    ElevatorCall rhs = other as ElevatorCall;
    if (ReferenceEquals(rhs, null))
      return false;
    return InternalEquals(rhs);
  }

  public static bool operator ==(ElevatorCall firstCall, ElevatorCall secondCall) {
    if (ReferenceEquals(firstCall, secondCall))
      return true;
    // Both null was caught by the first check, so exactly one null here means unequal.
    if (ReferenceEquals(firstCall, null) || ReferenceEquals(secondCall, null))
      return false;
    return firstCall.InternalEquals(secondCall);
  }

  public static bool operator !=(ElevatorCall firstCall, ElevatorCall secondCall) {
    return !(firstCall == secondCall);
  }

  /// <summary>
  /// Hash-based collections rely on the native InternalHashCode agreeing with InternalEquals, since
  /// both come from native code.
  /// </summary>
  public override int GetHashCode() {
    return InternalHashCode();
  }

  public int CompareTo(ElevatorCall other) {
    // Any call compares greater than null, so null sorts first.
    if (ReferenceEquals(other, null))
      return 1;
    return InternalCompare(other);
  }

  public override string ToString() {
    return GetString();
  }

  /// <summary>
  /// Creates a fresh native call that this wrapper owns and deletes on dispose.
  /// </summary>
  public ElevatorCall() : this(massmotionPINVOKE.new_ElevatorCall(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCallerId() {
    bool ret = massmotionPINVOKE.ElevatorCall_HasCallerId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetCallerId() {
    int ret = massmotionPINVOKE.ElevatorCall_GetCallerId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetOriginStop() {
    // The stop is wrapped with ownership true, so each call returns a new ElevatorStop that frees
    // its own native pointer.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCall_GetOriginStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasDestinationStop() {
    bool ret = massmotionPINVOKE.ElevatorCall_HasDestinationStop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetDestinationStop() {
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorCall_GetDestinationStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDirection GetTripDirection() {
    int ret = massmotionPINVOKE.ElevatorCall_GetTripDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast to ElevatorDirection without a range check.
    return (ElevatorDirection)ret;
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.ElevatorCall_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalHashCode() {
    int ret = massmotionPINVOKE.ElevatorCall_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InternalEquals(ElevatorCall other) {
    bool ret = massmotionPINVOKE.ElevatorCall_InternalEquals(swigCPtr, ElevatorCall.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalCompare(ElevatorCall other) {
    int ret = massmotionPINVOKE.ElevatorCall_InternalCompare(swigCPtr, ElevatorCall.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString() {
    massmotionPINVOKE.SizedArray data = massmotionPINVOKE.ElevatorCall_GetString(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native buffer holds data.size bytes; copying zero bytes decodes to an empty string.
    Byte[] copyIn = null; Array.Resize(ref copyIn, data.size);
    Marshal.Copy(data.items, copyIn, 0, data.size);
    return global::System.Text.Encoding.UTF8.GetString(copyIn);
  }

}

}
