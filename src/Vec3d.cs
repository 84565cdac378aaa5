/*
 * Wraps a three-component double vector that lives in native memory behind a pointer, and exposes
 * arithmetic, equality and geometry through calls into massmotionPINVOKE. After each native call
 * the wrapper checks the pending-exception flag and rethrows any error raised on the native side
 * as a managed exception. An ownership flag decides whether Dispose or the finalizer deletes the
 * native object. Objects from native constructors and operations are owned, while the static
 * constants are wrapped without ownership and are never deleted here. The operators rebuild
 * results from component getters, so each one allocates a fresh owned native vector.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class Vec3d : IEquatable<Vec3d> {
  /// <summary>
  /// Native pointer wrapped in a HandleRef that ties it to this wrapper, which keeps the wrapper
  /// alive for the length of a native call. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared on release or disposal so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether this wrapper frees it.
  /// </summary>
  internal Vec3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vec3d obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and leaves the wrapper empty; a null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Vec3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose drop the pointer without deleting the
      // native object the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Vec3d() {
    // Runs only when Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises disposal on this instance. The zero-handle check makes repeated calls do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before delete_Vec3d so a second pass cannot delete the same object twice.
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Vec3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Equals(Vec3d other) {
    // Same reference or same contents counts as equal; contents are compared natively by
    // InternalEquals.
    if(ReferenceEquals(this, other)) {
      return true;
    }

    if(other is null) {
      return false;
    }

    return InternalEquals(other);
  }

  public override bool Equals(object other) {
    if(ReferenceEquals(this, other)) {
      return true;
    }

    // Any non-Vec3d argument becomes null through as and compares unequal.
    Vec3d otherAsType = other as Vec3d;
    if(otherAsType is null) {
      return false;
    }

    return InternalEquals(otherAsType);
  }

  public static bool operator ==(Vec3d firstVector, Vec3d secondVector) {
    // Two nulls are equal through ReferenceEquals; exactly one null is unequal; otherwise the
    // native comparison decides.
    if(ReferenceEquals(firstVector, secondVector)) {
      return true;
    }

    if(firstVector is null || secondVector is null) {
      return false;
    }

    return firstVector.InternalEquals(secondVector);
  }

  public static bool operator !=(Vec3d firstVector, Vec3d secondVector) {
    return !(firstVector == secondVector);
  }

  public override int GetHashCode() {
    // The hash comes from the native side, next to the native InternalEquals that equality uses.
    return InternalHashCode();
  }

  public override string ToString() {
    // Makes three native calls, one per component.
    return string.Format("Vec3d({0},{1},{2})", GetX(), GetY(), GetZ());
  }

  public static Vec3d operator -(Vec3d vector) {
    // Reads through the argument, so a null operand throws NullReferenceException; the same holds
    // for the binary operators.
    double x = -vector.GetX();
    double y = -vector.GetY();
    double z = -vector.GetZ();
    return new Vec3d(x, y, z);
  }

  public static Vec3d operator +(Vec3d firstVector, Vec3d secondVector) {
    // Componentwise, e.g. (1,2,3) + (4,5,6) gives (5,7,9).
    double x = firstVector.GetX() + secondVector.GetX();
    double y = firstVector.GetY() + secondVector.GetY();
    double z = firstVector.GetZ() + secondVector.GetZ();
    return new Vec3d(x, y, z);
  }

  public static Vec3d operator -(Vec3d firstVector, Vec3d secondVector) {
    double x = firstVector.GetX() - secondVector.GetX();
    double y = firstVector.GetY() - secondVector.GetY();
    double z = firstVector.GetZ() - secondVector.GetZ();
    return new Vec3d(x, y, z);
  }

  /// <summary>
  /// Scalar first or scalar last give the same result, e.g. 2 * (1,-1,0.5) gives (2,-2,1).
  /// </summary>
  public static Vec3d operator *(double scale, Vec3d vector) {
    return new Vec3d(scale * vector.GetX(), scale * vector.GetY(), scale * vector.GetZ());
  }

  public static Vec3d operator *(Vec3d vector, double scale) {
    return new Vec3d(scale * vector.GetX(), scale * vector.GetY(), scale * vector.GetZ());
  }

  public static Vec3d operator /(Vec3d vector, double scale) {
    // Double division by a zero scale throws nothing: it yields infinities, or NaN for zero
    // components.
    return new Vec3d(vector.GetX() / scale, vector.GetY() / scale, vector.GetZ() / scale);
  }

  /// <summary>
  /// The native default constructor supplies the components; the new object is owned.
  /// </summary>
  public Vec3d() : this(massmotionPINVOKE.new_Vec3d__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d(double x, double y, double z) : this(massmotionPINVOKE.new_Vec3d__SWIG_1(x, y, z), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Validity is judged entirely by the native side, which makes it comparable with INVALID.
  /// </summary>
  public bool IsValid() {
    bool ret = massmotionPINVOKE.Vec3d_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetX() {
    double ret = massmotionPINVOKE.Vec3d_GetX(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setters write straight into the native object behind this wrapper.
  /// </summary>
  public void SetX(double x) {
    massmotionPINVOKE.Vec3d_SetX(swigCPtr, x);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetY() {
    double ret = massmotionPINVOKE.Vec3d_GetY(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetY(double y) {
    massmotionPINVOKE.Vec3d_SetY(swigCPtr, y);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetZ() {
    double ret = massmotionPINVOKE.Vec3d_GetZ(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZ(double z) {
    massmotionPINVOKE.Vec3d_SetZ(swigCPtr, z);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetSquaredLength avoids the square root, so it is cheaper for comparing lengths.
  /// </summary>
  public double GetLength() {
    double ret = massmotionPINVOKE.Vec3d_GetLength(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSquaredLength() {
    double ret = massmotionPINVOKE.Vec3d_GetSquaredLength(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owned, so disposing it deletes only that native vector.
  /// </summary>
  public Vec3d GetNormalized() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_GetNormalized(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetHeading() {
    double ret = massmotionPINVOKE.Vec3d_GetHeading(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed through unchanged; its unit and axis are decided natively.
  /// </summary>
  public Vec3d RotatedBy(double angle) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_RotatedBy(swigCPtr, angle), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Vec3d other) {
    // A null other is passed as a zero pointer via getCPtr.
    double ret = massmotionPINVOKE.Vec3d_Dot(swigCPtr, Vec3d.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d Cross(Vec3d other) {
    // Returns a new owned vector built natively from both operands.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_Cross(swigCPtr, Vec3d.getCPtr(other)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingBox3d Hull(Vec3d other) {
    // The returned BoundingBox3d owns its native object.
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.Vec3d_Hull(swigCPtr, Vec3d.getCPtr(other)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by GetHashCode.
  /// </summary>
  public int InternalHashCode() {
    int ret = massmotionPINVOKE.Vec3d_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by Equals and == after their reference and null checks.
  /// </summary>
  public bool InternalEquals(Vec3d vOther) {
    bool ret = massmotionPINVOKE.Vec3d_InternalEquals(swigCPtr, Vec3d.getCPtr(vOther));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3d INVALID {
    get {
      // Each read builds a new wrapper without ownership, so disposing it never deletes the native
      // constant. The other constants below follow the same pattern.
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_INVALID_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d ZERO {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_ZERO_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d X_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_X_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d Y_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_Y_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d Z_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_Z_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d UP_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_UP_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d FORWARD_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_FORWARD_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d RIGHT_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_RIGHT_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Vec3d LEFT_DIRECTION {
    get {
      Vec3d ret = new Vec3d(massmotionPINVOKE.Vec3d_LEFT_DIRECTION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
}
