/*
 * Wraps a native rectangle geometry, built from triangle faces and a normal, from a corner point
 * with length and width directions and sizes, or as a copy of another. It forwards bounding-volume
 * queries and the scale, rotate, translate and mirror transforms, each transform returning a new
 * Geometry wrapped as its concrete subclass, and it reads back vertices, sizes and direction
 * vectors. Array results arrive as a SizedArray of native pointers that is copied into managed
 * memory and then wrapped element by element. Every native call is followed by a pending-exception
 * check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class RectangleGeometry : Geometry {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Ownership is split: the base always owns the upcast pointer, while cMemoryOwn decides whether
  /// Dispose here deletes the rectangle pointer.
  /// </summary>
  internal RectangleGeometry(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RectangleGeometry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RectangleGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the pointer was already released or never set, so only base.Dispose
      // runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RectangleGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The lambda reduces each Tri3d in faces to its raw handle, and the handles are packed into a
  /// SizedArray; a null element becomes a zero handle through getCPtr.
  /// </summary>
  public RectangleGeometry(List<Tri3d> faces, Vec3d normalDirection) : this(massmotionPINVOKE.new_RectangleGeometry__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<Tri3d>(faces, (Tri3d item) => Tri3d.getCPtr(item).Handle), Vec3d.getCPtr(normalDirection)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public RectangleGeometry(Vec3d bottomLeftPoint, Vec3d lengthDirection, Vec3d widthDirection, double length, double width) : this(massmotionPINVOKE.new_RectangleGeometry__SWIG_1(Vec3d.getCPtr(bottomLeftPoint), Vec3d.getCPtr(lengthDirection), Vec3d.getCPtr(widthDirection), length, width), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public RectangleGeometry(RectangleGeometry rectangleGeometry) : this(massmotionPINVOKE.new_RectangleGeometry__SWIG_2(RectangleGeometry.getCPtr(rectangleGeometry)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GeometryTypeId GetGeometryTypeId() {
    int ret = massmotionPINVOKE.RectangleGeometry_GetGeometryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GeometryTypeId)ret;
  }

  public override BoundingBox3d GetBoundingBox() {
    // Bounding boxes and spheres are built with the ownership flag true, whereas the transforms
    // below hand false to instantiateConcreteGeometry.
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.RectangleGeometry_GetBoundingBox(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingSphere3d GetBoundingSphere() {
    BoundingSphere3d ret = new BoundingSphere3d(massmotionPINVOKE.RectangleGeometry_GetBoundingSphere(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geometry ScaledAbout(Vec3d point, double scale) {
    // The result is wrapped as its concrete Geometry subclass with the ownership flag false,
    // unlike the bounding-volume results; the other transforms follow the same pattern.
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.RectangleGeometry_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geometry ScaledAlong(Axis3d axis, double scale) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.RectangleGeometry_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geometry RotatedAbout(Axis3d axis, double angleInRadians) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.RectangleGeometry_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geometry TranslatedBy(Vec3d displacement) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.RectangleGeometry_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geometry MirroredAcross(Axis3d plane) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.RectangleGeometry_MirroredAcross(swigCPtr, Axis3d.getCPtr(plane)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<Vec3d> GetVertices() {
    // The native call returns a count and a block of pointers; all size items are copied out
    // before any of them is wrapped.
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.RectangleGeometry_GetVertices(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Array.Resize on a null array allocates tmp.size elements, so a size of zero gives an empty
    // list.
    Array.Resize(ref items, tmp.size);
    Marshal.Copy(tmp.items, items, 0, tmp.size);
    // Each copied pointer becomes a Vec3d with ownership true; for example a size of 4 gives four
    // Vec3d wrappers, one per native vertex pointer, in native order.
    return items.Select(cPtr => new Vec3d(cPtr, true)).ToList();
  }

  public double GetWidth() {
    double ret = massmotionPINVOKE.RectangleGeometry_GetWidth(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetLength() {
    double ret = massmotionPINVOKE.RectangleGeometry_GetLength(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetLengthDirection() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.RectangleGeometry_GetLengthDirection(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetWidthDirection() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.RectangleGeometry_GetWidthDirection(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetNormalDirection() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.RectangleGeometry_GetNormalDirection(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MeshGeometry AsMeshGeometry() {
    IntPtr cPtr = massmotionPINVOKE.RectangleGeometry_AsMeshGeometry(swigCPtr);
    // A zero pointer becomes null instead of a wrapper, so callers must check for null; the null
    // test runs before the pending-exception check, so a native error still throws.
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override RectangleGeometry AsRectangleGeometry() {
    IntPtr cPtr = massmotionPINVOKE.RectangleGeometry_AsRectangleGeometry(swigCPtr);
    // As in AsMeshGeometry, zero maps to null; otherwise a new RectangleGeometry wrapper with
    // ownership true is built over the returned pointer, separate from this instance.
    RectangleGeometry ret = (cPtr == IntPtr.Zero) ? null : new RectangleGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
