namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ElevatorService : global::System.IEquatable<ElevatorService>, global::System.IComparable<ElevatorService> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see it. swigRelease and Dispose both read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ElevatorService(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ElevatorService obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the handle away from a wrapper. The flag is cleared first, so the Dispose call zeroes
  /// the wrapper's handle without deleting the object, and the saved handle is returned. A wrapper
  /// that does not own its object throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ElevatorService obj) {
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

  ~ElevatorService() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_ElevatorService(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public bool Equals(ElevatorService other) {
    // Identity returns true before any native call, and a null argument returns false without
    // calling InternalEquals.
    if (ReferenceEquals(this, other))
      return true;
    if (ReferenceEquals(other, null))
      return false;

    return InternalEquals(other);
  }

  public override bool Equals(Object other) {
    if (ReferenceEquals(this, other))
      return true;
    ElevatorService otherObject = other as ElevatorService;
    // This null test goes through the overloaded == below, which returns from its null checks
    // without reaching native code.
    if (otherObject == null)
      return false;
    
    return InternalEquals(otherObject);
  }

  public static bool operator ==(ElevatorService firstService, ElevatorService secondService) {
    // Two nulls compare equal and one null compares unequal. Only two distinct non-null wrappers
    // reach the native comparison.
    if (ReferenceEquals(firstService, secondService))
      return true;
    if (ReferenceEquals(firstService, null) || ReferenceEquals(secondService, null))
      return false;
    
    return firstService.InternalEquals(secondService);
  }

  public static bool operator !=(ElevatorService firstService, ElevatorService secondService) {
    return !(firstService == secondService);
  }

  public override int GetHashCode() {
    // The hash comes from native code, so it depends on the native value rather than on the
    // wrapper instance.
    return InternalHashCode();
  }

  public int CompareTo(ElevatorService other) {
    // Any instance sorts after null. Otherwise the native InternalCompare result is returned
    // unchanged.
    if (ReferenceEquals(other, null))
      return 1;

    return InternalCompare(other);
  }

  public override string ToString() {
    return GetString();
  }

  /// <summary>
  /// Both constructors pass true, so the new wrapper owns and will delete its native object. A
  /// pending native exception is thrown only after the object has been wrapped.
  /// </summary>
  public ElevatorService() : this(massmotionPINVOKE.new_ElevatorService__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorService(ElevatorStop originStopId, ElevatorDirection direction) : this(massmotionPINVOKE.new_ElevatorService__SWIG_1(ElevatorStop.getCPtr(originStopId), (int)direction), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorStop GetStop() {
    // The returned pointer is wrapped as an owned ElevatorStop, so disposing that stop deletes its
    // native object.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.ElevatorService_GetStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorDirection GetDirection() {
    int ret = massmotionPINVOKE.ElevatorService_GetDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorDirection)ret;
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.ElevatorService_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalHashCode() {
    int ret = massmotionPINVOKE.ElevatorService_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InternalEquals(ElevatorService other) {
    bool ret = massmotionPINVOKE.ElevatorService_InternalEquals(swigCPtr, ElevatorService.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalCompare(ElevatorService other) {
    int ret = massmotionPINVOKE.ElevatorService_InternalCompare(swigCPtr, ElevatorService.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString() {
    // The text arrives as a SizedArray of ret.size bytes, is copied into a managed buffer and
    // decoded as UTF-8. A size of 0 gives an empty string.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ElevatorService_GetString(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    byte[] result = null;
    Array.Resize(ref result, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, result, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(result);
  }
}
}
