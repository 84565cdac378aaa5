/*
 * Wraps a native two-component vector whose components are named X and Z, layering arithmetic,
 * equality and hashing over native calls. The operators read components through GetX and GetZ and
 * build each result as a new owning Vec2d, so they never change their operands. Equality and
 * hashing both go to native InternalEquals and InternalHashCode. Ownership is tracked by
 * swigCMemOwn: owning instances delete the native vector when disposed or finalized, while the
 * static constants wrap native objects they do not own.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class Vec2d : IEquatable<Vec2d> {
    /// <summary>
    /// Set to zero after disposal, after which getCPtr hands out a zero pointer for this instance.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so subclasses can see whether this wrapper will delete the native vector.
    /// </summary>
    protected bool swigCMemOwn;

    internal Vec2d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Vec2d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native pointer to a new owner: ownership is cleared before Dispose, so the wrapper
    /// is detached without deleting the vector and the captured pointer stays valid for the caller.
    /// Releasing a non-owning instance throws ApplicationException.
    /// </summary>
    internal static HandleRef swigRelease(Vec2d obj) {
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
    /// The finalizer passes false, and Dispose(bool) deletes the native vector only if this wrapper
    /// still owns it.
    /// </summary>
    ~Vec2d() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed, which avoids a second pass on the
      // finalizer thread.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock stops a concurrent finalizer and explicit Dispose from both deleting the native
      // vector.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            massmotionPINVOKE.delete_Vec2d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool Equals(Vec2d other)
    {
        // A reference match returns before any native call, and casting to object forces a plain
        // reference null test instead of recursing into operator==.
        if (ReferenceEquals(this, other))
            return true;
        if ((object)other == null)
            return false;

        return InternalEquals(other);
    }

    public override bool Equals(object other)
    {
        return Equals(other as Vec2d);
    }

    public static bool operator==(Vec2d firstVector, Vec2d secondVector)
    {
        // Two null operands compare equal and a null left operand is unequal to any vector;
        // otherwise comparison goes through Equals, so it compares native values, not references.
        if (ReferenceEquals(firstVector, null))
            return ReferenceEquals(secondVector, null);
        return firstVector.Equals(secondVector);
    }

    public static bool operator!=(Vec2d firstVector, Vec2d secondVector)
    {
        return !(firstVector == secondVector);
    }

    public override int GetHashCode()
    {
      return InternalHashCode();
    }

    public override string ToString()
    {
        // Prints the second component from GetZ; for example, a vector with x 1 and z 2 prints
        // Vec2d(1,2).
        return string.Format("Vec2d({0},{1})", GetX(), GetZ());
    }

    public static Vec2d operator-(Vec2d vector)
    {
      // Builds a new vector from both negated components and leaves the operand untouched.
      return new Vec2d(-vector.GetX(), -vector.GetZ());
    }

    /// <summary>
    /// Adds component by component; for example, (1,2) plus (3,4) yields (4,6), and the local named
    /// y holds the Z sum.
    /// </summary>
    public static Vec2d operator+(Vec2d firstVector, Vec2d secondVector)
    {
      double x = firstVector.GetX() + secondVector.GetX();
      double y = firstVector.GetZ() + secondVector.GetZ();
      return new Vec2d(x, y);
    }

    public static Vec2d operator-(Vec2d firstVector, Vec2d secondVector)
    {
      double x = firstVector.GetX() - secondVector.GetX();
      double y = firstVector.GetZ() - secondVector.GetZ();
      return new Vec2d(x, y);
    }

    /// <summary>
    /// Both scalar orders give the same result; for example, 2*(1,3) and (1,3)*2 both yield (2,6).
    /// </summary>
    public static Vec2d operator*(double scale, Vec2d vector)
    {
      return new Vec2d(scale * vector.GetX(), scale * vector.GetZ());
    }

    public static Vec2d operator*(Vec2d vector, double scale)
    {
      return new Vec2d(scale * vector.GetX(), scale * vector.GetZ());
    }

    /// <summary>
    /// Each component is divided with double arithmetic, so a scale of 0 gives infinities or NaN
    /// rather than an exception.
    /// </summary>
    public static Vec2d operator/(Vec2d vector, double scale)
    {
      return new Vec2d(vector.GetX() / scale, vector.GetZ() / scale);
    }

    /// <summary>
    /// Public constructors always own the native vector they create.
    /// </summary>
    public Vec2d() : this(massmotionPINVOKE.new_Vec2d__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec2d(double x, double z) : this(massmotionPINVOKE.new_Vec2d__SWIG_1(x, z), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Vec2d INVALID {
      get {
        // Each get returns a new wrapper with ownership false, so disposing it never deletes the
        // shared native constant.
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_INVALID_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d ZERO {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_ZERO_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d X_DIRECTION {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_X_DIRECTION_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d Z_DIRECTION {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_Z_DIRECTION_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d FORWARD_DIRECTION {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_FORWARD_DIRECTION_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d RIGHT_DIRECTION {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_RIGHT_DIRECTION_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static Vec2d LEFT_DIRECTION {
      get {
        Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_LEFT_DIRECTION_get(), false);
        if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool IsValid() {
      bool ret = massmotionPINVOKE.Vec2d_IsValid(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetX() {
      double ret = massmotionPINVOKE.Vec2d_GetX(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetX(double x) {
      massmotionPINVOKE.Vec2d_SetX(swigCPtr, x);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetZ() {
      double ret = massmotionPINVOKE.Vec2d_GetZ(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetZ(double z) {
      massmotionPINVOKE.Vec2d_SetZ(swigCPtr, z);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetLength() {
      double ret = massmotionPINVOKE.Vec2d_GetLength(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetSquaredLength() {
      double ret = massmotionPINVOKE.Vec2d_GetSquaredLength(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec2d GetNormalized() {
      // The result is a separate wrapper that owns its own native vector.
      Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_GetNormalized(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetHeading() {
      double ret = massmotionPINVOKE.Vec2d_GetHeading(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec2d RotatedBy(double angle) {
      Vec2d ret = new Vec2d(massmotionPINVOKE.Vec2d_RotatedBy(swigCPtr, angle), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Dot(Vec2d other) {
      double ret = massmotionPINVOKE.Vec2d_Dot(swigCPtr, Vec2d.getCPtr(other));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BoundingBox3d Hull(Vec2d other) {
      // The caller owns the returned BoundingBox3d and its native object.
      BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.Vec2d_Hull(swigCPtr, Vec2d.getCPtr(other)), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// GetHashCode delegates here and Equals delegates to InternalEquals, so the two must change
    /// together to keep equal vectors hashing alike.
    /// </summary>
    public int InternalHashCode() {
      int ret = massmotionPINVOKE.Vec2d_InternalHashCode(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool InternalEquals(Vec2d vOther) {
      // A null vOther reaches the native comparison as a zero pointer, although Equals filters out
      // null before calling this.
      bool ret = massmotionPINVOKE.Vec2d_InternalEquals(swigCPtr, Vec2d.getCPtr(vOther));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
