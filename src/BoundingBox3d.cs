/*
 * Wraps a native 3D box, given by its min and max corners, behind a disposable .NET object. The
 * wrapper owns its native box when the box comes from a public constructor or from Hull. Dispose
 * or the finalizer deletes an owned box once, and swigRelease lets the interop layer take the
 * pointer without deleting it. Each query forwards the handle and rethrows any pending native
 * exception before the result is used. Vector results come back as new owned Vec3d wrappers, and
 * the coordinate getters return plain doubles.
 */
using System;

namespace Pellenex.MassMotion
{
public class BoundingBox3d : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read it. It is cleared before deletion or release, so this wrapper
  /// deletes the native box at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BoundingBox3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(BoundingBox3d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native box to the caller. It throws if this wrapper does not own the
  /// box, clears the flag so Dispose only zeroes the handle without deleting, and returns the
  /// handle it saved beforehand. A null object yields a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(BoundingBox3d obj) {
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

  /// <summary>
  /// On the finalizer path the box is deleted only if it is still owned and has not already been
  /// disposed.
  /// </summary>
  ~BoundingBox3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is zero, so a finalizer run would do nothing and can be
    // skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the zero check and deleting
    // the same box twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_BoundingBox3d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

public override string ToString() {
  // Builds the text from two native calls, each returning a fresh Vec3d whose own ToString fills a
  // placeholder. It throws if either call leaves a pending exception.
  return String.Format("BoundingBox3d({0},{1})", GetMin(), GetMax());
}

  public BoundingBox3d() : this(massmotionPINVOKE.new_BoundingBox3d__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both corners are passed as handles; a null Vec3d becomes a zero handle through getCPtr.
  /// </summary>
  public BoundingBox3d(Vec3d min, Vec3d max) : this(massmotionPINVOKE.new_BoundingBox3d__SWIG_1(Vec3d.getCPtr(min), Vec3d.getCPtr(max)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetMin() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.BoundingBox3d_GetMin(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetMax() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.BoundingBox3d_GetMax(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetCenter() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.BoundingBox3d_GetCenter(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetXMin() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetXMin(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetXMax() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetXMax(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetYMin() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetYMin(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetYMax() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetYMax(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZMin() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetZMin(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetZMax() {
    double ret = massmotionPINVOKE.BoundingBox3d_GetZMax(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingBox3d Hull(Vec3d point) {
    // Returns a separate wrapper that owns the native result, so the caller is responsible for
    // disposing it.
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.BoundingBox3d_Hull__SWIG_0(swigCPtr, Vec3d.getCPtr(point)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingBox3d Hull(BoundingBox3d box) {
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.BoundingBox3d_Hull__SWIG_1(swigCPtr, BoundingBox3d.getCPtr(box)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vec3d point) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Contains__SWIG_0(swigCPtr, Vec3d.getCPtr(point));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tolerance is passed to the native test unchanged, with no default or range check applied
  /// here.
  /// </summary>
  public bool Contains(Vec3d point, double tolerance) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Contains__SWIG_1(swigCPtr, Vec3d.getCPtr(point), tolerance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(BoundingBox3d box) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Contains__SWIG_2(swigCPtr, BoundingBox3d.getCPtr(box));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(BoundingBox3d box, double tolerance) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Contains__SWIG_3(swigCPtr, BoundingBox3d.getCPtr(box), tolerance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overlap tests follow the same pattern, with and without a tolerance, and a null box becomes a
  /// zero handle.
  /// </summary>
  public bool Overlaps(BoundingBox3d box) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Overlaps__SWIG_0(swigCPtr, BoundingBox3d.getCPtr(box));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Overlaps(BoundingBox3d box, double tolerance) {
    bool ret = massmotionPINVOKE.BoundingBox3d_Overlaps__SWIG_1(swigCPtr, BoundingBox3d.getCPtr(box), tolerance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
