/*
 * Wraps a native global identifier and gives it value semantics in managed code. Equality, hashing
 * and ordering defer to the native InternalEquals, InternalHashCode and InternalCompare calls,
 * after reference identity and null are handled on the managed side. An id can be made empty,
 * parsed from a string, freshly generated or read from the INVALID property. It prints through a
 * UTF-8 decoded string.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class GlobalId : IEquatable<GlobalId>, IComparable<GlobalId> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GlobalId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GlobalId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over to another owner. The ownership flag is cleared before Dispose,
  /// so Dispose only zeroes this wrapper's handle without deleting, and the captured pointer is
  /// returned. A non-owning wrapper throws ApplicationException, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(GlobalId obj) {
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

  ~GlobalId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_GlobalId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The same instance returns true without a native call, and a null other returns false.
  /// </summary>
  public bool Equals(GlobalId other) {
    if (Object.ReferenceEquals(this, other)) return true;
    if ((object)other == null) return false;
    return InternalEquals(other);
  }
  public override bool Equals(object other) {
    if (Object.ReferenceEquals(this, other)) return true;
    GlobalId otherAsGlobalId = other as GlobalId;
    if ((object)otherAsGlobalId == null) return false;
    return InternalEquals(otherAsGlobalId);
  }
  public static bool operator==(GlobalId firstId, GlobalId secondId) {
    // Two null references are equal because ReferenceEquals(null, null) is true; if exactly one
    // side is null, they are unequal.
    if (Object.ReferenceEquals(firstId, secondId)) return true;
    if ((object)firstId == null || (object)secondId == null) return false;
    return firstId.InternalEquals(secondId);
  }
  public static bool operator!=(GlobalId firstId, GlobalId secondId) {
    return !(firstId == secondId);
  }
  public override int GetHashCode() {
    return InternalHashCode();
  }
  public int CompareTo(GlobalId other) {
    // Any id sorts after null, since a null other returns 1.
    if ((object)other == null) return 1;
    return InternalCompare(other);
  }
  public override String ToString() {
    return String.Format("GlobalId({0})", GetString());
  }

  public GlobalId() : this(massmotionPINVOKE.new_GlobalId__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is packed into a SizedArray before the native constructor receives it.
  /// </summary>
  public GlobalId(string guid) : this(massmotionPINVOKE.new_GlobalId__SWIG_1(new massmotionPINVOKE.SizedArray(guid)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetString() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.GlobalId_GetString(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Decodes exactly ret.size bytes as UTF-8, so a size of 0 gives an empty string.
    Byte[] buffer = new Byte[ret.size];
    Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.GlobalId_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalHashCode() {
    int ret = massmotionPINVOKE.GlobalId_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InternalEquals(GlobalId other) {
    bool ret = massmotionPINVOKE.GlobalId_InternalEquals(swigCPtr, GlobalId.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InternalCompare(GlobalId other) {
    int ret = massmotionPINVOKE.GlobalId_InternalCompare(swigCPtr, GlobalId.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GlobalId Generate() {
    // A generated id is wrapped as owned, unlike the value read from INVALID.
    GlobalId ret = new GlobalId(massmotionPINVOKE.GlobalId_Generate(), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GlobalId INVALID {
    get {
      // Each read builds a new non-owning wrapper, so disposing it zeroes only its own handle and
      // never calls delete_GlobalId on the native value.
      GlobalId ret = new GlobalId(massmotionPINVOKE.GlobalId_INVALID_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
