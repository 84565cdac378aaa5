/*
 * Wraps a native geometry object. It reports a type id and bounding volumes, builds transformed
 * copies, and offers checked conversions to mesh, rectangle and polyline geometry. Transform
 * methods return a new wrapper from instantiateConcreteGeometry rather than replacing this
 * wrapper's handle. The As* methods return null when the native side gives back a zero pointer.
 * Every call checks for a pending native exception before returning.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class Geometry : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Geometry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geometry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owning wrapper calls delete_Geometry; a non-owning one just zeroes its handle. The
  /// lock keeps Dispose and the finalizer from running this body at the same time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Geometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual GeometryTypeId GetGeometryTypeId() {
    GeometryTypeId ret = (GeometryTypeId)massmotionPINVOKE.Geometry_GetGeometryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BoundingBox3d GetBoundingBox() {
    // Every call comes back as a new owning BoundingBox3d wrapper.
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.Geometry_GetBoundingBox(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BoundingSphere3d GetBoundingSphere() {
    BoundingSphere3d ret = new BoundingSphere3d(massmotionPINVOKE.Geometry_GetBoundingSphere(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geometry ScaledAbout(Vec3d point, double scale) {
    // point and scale go to native code unchanged, and a null point is sent as IntPtr.Zero. The
    // result is wrapped with ownership flag false.
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.Geometry_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geometry ScaledAlong(Axis3d axis, double scale) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.Geometry_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geometry RotatedAbout(Axis3d axis, double angleInRadians) {
    // angleInRadians is passed through as is, so callers working in degrees convert first; for
    // example, 90 degrees becomes about 1.5708.
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.Geometry_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geometry TranslatedBy(Vec3d displacement) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.Geometry_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geometry MirroredAcross(Axis3d plane) {
    // Like the other transforms, the mirrored copy is a separate Geometry, and this wrapper's
    // handle is not replaced.
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.Geometry_MirroredAcross(swigCPtr, Axis3d.getCPtr(plane)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MeshGeometry AsMeshGeometry() {
    IntPtr cPtr = massmotionPINVOKE.Geometry_AsMeshGeometry(swigCPtr);
    // IntPtr.Zero from Geometry_AsMeshGeometry yields null instead of a wrapper, so callers should
    // test the result before use. A non-zero pointer becomes an owning MeshGeometry.
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RectangleGeometry AsRectangleGeometry() {
    IntPtr cPtr = massmotionPINVOKE.Geometry_AsRectangleGeometry(swigCPtr);
    // Follows the same null-on-zero rule as AsMeshGeometry; otherwise it returns an owning
    // RectangleGeometry.
    RectangleGeometry ret = (cPtr == IntPtr.Zero) ? null : new RectangleGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PolylineGeometry AsPolylineGeometry() {
    IntPtr cPtr = massmotionPINVOKE.Geometry_AsPolylineGeometry(swigCPtr);
    // Follows the same null-on-zero rule; otherwise it returns an owning PolylineGeometry.
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
