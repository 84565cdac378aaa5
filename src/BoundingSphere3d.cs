/*
 * Wraps a native bounding sphere, a center and a radius, using the same ownership and disposal
 * scheme as the box wrapper. Public constructors own the native object, Dispose or the finalizer
 * deletes it at most once, and swigRelease hands it off without deleting it. Queries forward the
 * handle and rethrow any pending native exception before returning.
 */
using System;

namespace Pellenex.MassMotion
{
public class BoundingSphere3d : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BoundingSphere3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(BoundingSphere3d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own the sphere. Otherwise it clears
  /// ownership before calling Dispose, so the returned handle stays valid for the new owner.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(BoundingSphere3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~BoundingSphere3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_BoundingSphere3d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

public override string ToString() {
  // GetCenter returns an owned Vec3d that is formatted here and never disposed, so its finalizer
  // releases it later. The radius is formatted as a double.
  return String.Format("BoundingSphere3d({0},{1})", GetCenter(), GetRadius());
}

  public BoundingSphere3d() : this(massmotionPINVOKE.new_BoundingSphere3d__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is passed through without any check here, so a negative value reaches the native
  /// constructor as is.
  /// </summary>
  public BoundingSphere3d(Vec3d centerPoint, double radius) : this(massmotionPINVOKE.new_BoundingSphere3d__SWIG_1(Vec3d.getCPtr(centerPoint), radius), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetCenter() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.BoundingSphere3d_GetCenter(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetRadius() {
    double ret = massmotionPINVOKE.BoundingSphere3d_GetRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vec3d point) {
    bool ret = massmotionPINVOKE.BoundingSphere3d_Contains(swigCPtr, Vec3d.getCPtr(point));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only sphere-to-sphere intersection is exposed, and a null argument becomes a zero handle.
  /// </summary>
  public bool Intersects(BoundingSphere3d sphere) {
    bool ret = massmotionPINVOKE.BoundingSphere3d_Intersects(swigCPtr, BoundingSphere3d.getCPtr(sphere));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
