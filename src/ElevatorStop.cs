namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ElevatorStop : global::System.IEquatable<ElevatorStop>, global::System.IComparable<ElevatorStop> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ElevatorStop(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ElevatorStop obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: a non-owning wrapper throws, otherwise the flag is cleared so Dispose
  /// zeroes this wrapper without deleting, and the caller gets the handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ElevatorStop obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~ElevatorStop() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the stop was already disposed or released, so nothing happens.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_ElevatorStop(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public bool Equals(ElevatorStop other) {
    if (ReferenceEquals(this, other))
      return true;
    if (ReferenceEquals(other, null))
      return false;

    return InternalEquals(other);
  }

  public override bool Equals(Object other) {
    if (ReferenceEquals(this, other))
      return true;
    ElevatorStop otherObject = other as ElevatorStop;
    // Uses the overloaded ==, which settles the null case before any native call.
    if (otherObject == null)
      return false;
    
    return InternalEquals(otherObject);
  }

  public static bool operator ==(ElevatorStop firstStop, ElevatorStop secondStop) {
    // Null handling matches ElevatorService: two nulls are equal, one null is unequal, and only
    // two distinct non-null stops reach InternalEquals.
    if (ReferenceEquals(firstStop, secondStop))
      return true;
    if (ReferenceEquals(firstStop, null) || ReferenceEquals(secondStop, null))
      return false;
    
    return firstStop.InternalEquals(secondStop);
  }

  public static bool operator !=(ElevatorStop firstStop, ElevatorStop secondStop) {
    return !(firstStop == secondStop);
  }

  public override int GetHashCode() {
    return InternalHashCode();
  }

  public int CompareTo(ElevatorStop other) {
    // A null other compares as smaller, so non-null stops sort after null.
    if (ReferenceEquals(other, null))
      return 1;

    return InternalCompare(other);
  }

  public override string ToString() {
    return GetString();
  }

  /// <summary>
  /// Creates and owns a new native stop. A pending native exception is thrown after the wrapper has
  /// been built.
  /// </summary>
  public ElevatorStop() : this(massmotionPINVOKE.new_ElevatorStop(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.ElevatorStop_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInvalid() {
    massmotionPINVOKE.ElevatorStop_SetInvalid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int InternalHashCode() {
    int ret = massmotionPINVOKE.ElevatorStop_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InternalEquals(ElevatorStop other) {
    // other goes through getCPtr, so a direct call with null passes a zero handle instead of
    // throwing here.
    bool ret = massmotionPINVOKE.ElevatorStop_InternalEquals(swigCPtr, ElevatorStop.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalCompare(ElevatorStop other) {
    int ret = massmotionPINVOKE.ElevatorStop_InternalCompare(swigCPtr, ElevatorStop.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString() {
    // The SizedArray carries ret.size UTF-8 bytes. For example, size 5 copies five bytes and
    // decodes them into one string.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ElevatorStop_GetString(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    byte[] result = null;
    Array.Resize(ref result, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, result, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(result);
  }
}
}
