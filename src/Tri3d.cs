/*
 * Wraps a native triangle for managed callers by pairing a handle to the native object with a flag
 * that says whether this wrapper must delete it. Constructors, getters and transforms pass the
 * stored handle to the massmotionPINVOKE layer, and after each native call any pending native
 * exception is thrown before a result is used. Vertices, normal, centroid, bounding box and
 * transformed triangles come back as new owning wrappers, so callers dispose them separately from
 * the source triangle. Dispose, the finalizer and swigRelease all work on the same handle and
 * flag, and both Dispose paths take a lock.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Tri3d : IDisposable {
  /// <summary>
  /// Handle to the native triangle. The HandleRef keeps this wrapper reachable for the length of a
  /// native call. It is reset to a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. It is cleared before deletion, so the native
  /// object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Tri3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Tri3d obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose runs, so Dispose only
  /// zeroes the handle and does not delete, and the saved handle is returned. A non-owning wrapper
  /// throws, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Tri3d obj) {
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

  ~Tri3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Tri3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a new native triangle. Any native error is thrown after the
  /// wrapper has been constructed.
  /// </summary>
  public Tri3d() : this(massmotionPINVOKE.new_Tri3d__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Tri3d(Vec3d firstVertex, Vec3d secondVertex, Vec3d thirdVertex) : this(massmotionPINVOKE.new_Tri3d__SWIG_1(Vec3d.getCPtr(firstVertex), Vec3d.getCPtr(secondVertex), Vec3d.getCPtr(thirdVertex)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetFirstVertex() {
    // Wrapped with ownership true, so each call returns a separate Vec3d whose disposal deletes
    // only its own native vertex.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Tri3d_GetFirstVertex(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFirstVertex(Vec3d firstVertex) {
    // A null vertex is passed as a zero handle through getCPtr.
    massmotionPINVOKE.Tri3d_SetFirstVertex(swigCPtr, Vec3d.getCPtr(firstVertex));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetSecondVertex() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Tri3d_GetSecondVertex(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSecondVertex(Vec3d secondVertex) {
    massmotionPINVOKE.Tri3d_SetSecondVertex(swigCPtr, Vec3d.getCPtr(secondVertex));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetThirdVertex() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Tri3d_GetThirdVertex(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetThirdVertex(Vec3d thirdVertex) {
    massmotionPINVOKE.Tri3d_SetThirdVertex(swigCPtr, Vec3d.getCPtr(thirdVertex));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetNormal() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Tri3d_GetNormal(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain double, so nothing needs disposing.
  /// </summary>
  public double GetArea() {
    double ret = massmotionPINVOKE.Tri3d_GetArea(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetCentroid() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Tri3d_GetCentroid(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingBox3d GetBoundingBox() {
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.Tri3d_GetBoundingBox(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tri3d TranslatedBy(Vec3d displacement) {
    // The result is a new owning Tri3d. The source wrapper keeps its own handle and ownership.
    Tri3d ret = new Tri3d(massmotionPINVOKE.Tri3d_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tri3d ScaledAbout(Vec3d point, double scale) {
    Tri3d ret = new Tri3d(massmotionPINVOKE.Tri3d_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed through unchanged in radians, so a quarter turn is about 1.5708.
  /// </summary>
  public Tri3d RotatedAbout(Axis3d axis, double angleInRadians) {
    Tri3d ret = new Tri3d(massmotionPINVOKE.Tri3d_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tri3d ScaledAlong(Axis3d axis, double scale) {
    Tri3d ret = new Tri3d(massmotionPINVOKE.Tri3d_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
