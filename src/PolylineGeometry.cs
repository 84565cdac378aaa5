namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

/**
 * <summary>Defines a 2D polyline geometry.
 * </summary>
 *
 * <parent>Pellenex::MassMotion::Geometry</parent>
 *
 * <library>libXXX</library>
 *
 * <sample lang="cpp">
 *
 * @code
 *
 *  PolylineGeometryPtr polyline = PolylineGeometry::Create(points);
 * @endcode
 *
 * </sample>
 */
public class PolylineGeometry : Geometry {
  /// <summary>
  /// Derived native pointer. The base Geometry keeps and frees its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and only swigCMemOwnDerived follows cMemoryOwn.
  /// </summary>
  internal PolylineGeometry(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.PolylineGeometry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(PolylineGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived handle first, then the base one, under one lock. The flag is cleared before
  /// delete so a repeated call cannot delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_PolylineGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /**
   * <summary>Main constructor.</summary>
   */
  public PolylineGeometry(List<Vec3d> points) : this(massmotionPINVOKE.new_PolylineGeometry__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<Vec3d>(points, item => Vec3d.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Copy constructor.</summary>
   * <param name="polylineGeometry">The polyline geometry to copy.</param>
   */
  public PolylineGeometry(PolylineGeometry polylineGeometry) : this(massmotionPINVOKE.new_PolylineGeometry__SWIG_1(PolylineGeometry.getCPtr(polylineGeometry)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Factory method for a Polyline Geometry object.</summary>
   * <param name="points">The vertices of the polyline.</param>
   * <returns>The Polyline Geometry object.</returns>
   */
  public static PolylineGeometry Create(List<Vec3d> points) {
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_Create(massmotionPINVOKE.SizedArray.FromObjects<Vec3d>(points, item => Vec3d.getCPtr(item).Handle));
    // A zero pointer yields null instead of a wrapper. The wrapper is built before the
    // pending-exception check, so on a native error it is dropped without being returned.
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Retrieves the type Id for this geometry.</summary>
   * <returns>Returns <c>geometryTypeIdPolyline</c>.</returns>
   */
  public override Pellenex.MassMotion.GeometryTypeId GetGeometryTypeId() {
    int ret = massmotionPINVOKE.PolylineGeometry_GetGeometryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GeometryTypeId)ret;
  }

  /**
   * <summary>Retrieves the number of vertices in this geometry.</summary>
   * <returns> The number of vertices of the Polyline.</returns>
   */
  public int GetVertexCount() {
    int ret = massmotionPINVOKE.PolylineGeometry_GetVertexCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Retrieves the vertices of this geometry.</summary>
   * <returns> The vertices of the Polyline.</returns>
   */
  public List<Vec3d> GetVertices() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.PolylineGeometry_GetVertices(swigCPtr);
    // Checked before arr is read, so a native error never reaches the copy below.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    // Resize on a null array allocates arr.size slots. With size 4, four pointers are copied and
    // each becomes an owning Vec3d. Size 0 gives an empty list.
    System.Array.Resize<IntPtr>(ref ptrs, arr.size);
    System.Runtime.InteropServices.Marshal.Copy(arr.items, ptrs, 0, arr.size);
    return ptrs.Select(cPtr => new Vec3d(cPtr, true)).ToList<Vec3d>();
  }

  /**
   * <summary>Retrieves a vertex in this geometry.</summary>
   * <param name="vertexIndex">The index of the vertex to return.</param>
   * <returns> The indexed vertex of the Polyline.</returns>
   */
  public Vec3d GetVertex(int vertexIndex) {
    // The returned vertex is owned by its wrapper. An invalid index surfaces through the pending
    // check, after that wrapper is created.
    Vec3d ret = new Vec3d(massmotionPINVOKE.PolylineGeometry_GetVertex(swigCPtr, vertexIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Retrieves the start point of the line.</summary>
   * <returns>The start point.</returns>
   */
  public Vec3d GetStartPoint() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.PolylineGeometry_GetStartPoint(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Retrieves the end point of the polyline.</summary>
   * <returns>The end point.</returns>
   */
  public Vec3d GetEndPoint() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.PolylineGeometry_GetEndPoint(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Calculates a bounding box around the polyline.</summary>
   * <returns>The bounding box.</returns>
   */
  public override BoundingBox3d GetBoundingBox() {
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.PolylineGeometry_GetBoundingBox(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Calculates a bounding sphere around a polyline.</summary>
   * <returns>The bounding sphere.</returns>
   */
  public override BoundingSphere3d GetBoundingSphere() {
    BoundingSphere3d ret = new BoundingSphere3d(massmotionPINVOKE.PolylineGeometry_GetBoundingSphere(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of the polyline scaled about a point.</summary>
   * <param name="point">The point to scale about.</param>
   * <param name="scale">The scaling ratio.</param>
   * <returns>A scaled copy of the polyline.</returns>
   */
  public override Geometry ScaledAbout(Vec3d point, double scale) {
    // Whole-geometry transforms return a Geometry through instantiateConcreteGeometry with false.
    // The Vertices* variants build an owning PolylineGeometry and return null on a zero pointer.
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.PolylineGeometry_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of some of the lines' points scaled about a point.</summary>
   * <param name="vertexIndices">An array of indices of the vertices to be scaled.</param>
   * <param name="point">The point to scale about.</param>
   * <param name="scale">The scaling ratio.</param>
   * <returns>A copy of the polyline with selected vertices scaled.</returns>
   */
  public PolylineGeometry VerticesScaledAbout(int[] vertexIndices, Vec3d point, double scale) {
    // The index array is wrapped in a SizedArray. Only the listed vertices are scaled in the
    // returned copy.
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_VerticesScaledAbout(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Vec3d.getCPtr(point), scale);
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of the polyline rotated about an axis.</summary>
   * <param name="axis">The axis to rotate about.</param>
   * <param name="angleInRadians">The angle to rotate by.</param>
   * <returns>A copy of the polyline rotated about an axis.</returns>
   */
  public override Geometry RotatedAbout(Axis3d axis, double angleInRadians) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.PolylineGeometry_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of the polyline with some of its vertices rotated about an axis.</summary>
   * <param name="vertexIndices">An array of indices of the vertices to be rotated.</param>
   * <param name="axis">The axis to rotate about.</param>
   * <param name="angleInRadians">The angle to rotate about in radians.</param>
   * <returns>A copy of the polyline rotated about an axis.</returns>
   */
  public PolylineGeometry VerticesRotatedAbout(int[] vertexIndices, Axis3d axis, double angleInRadians) {
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_VerticesRotatedAbout(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Axis3d.getCPtr(axis), angleInRadians);
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of a polyline translated by displacement.</summary>
   * <param name="displacement">The displacement to translate the polyline by.</param>
   * <returns>A copy of the translated polyline.</returns>
   */
  public override Geometry TranslatedBy(Vec3d displacement) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.PolylineGeometry_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of a polyline with some vertices translated by displacement.</summary>
   * <param name="vertexIndices">An array of indices of the vertices to be translated.</param>
   * <param name="displacement">The displacement to translate by.</param>
   * <returns>A copy of the translated polyline.</returns>
   */
  public PolylineGeometry VerticesTranslatedBy(int[] vertexIndices, Vec3d displacement) {
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_VerticesTranslatedBy(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Vec3d.getCPtr(displacement));
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of the polyline scaled along a chosen axis.</summary>
   * <param name="axis">The axis to scale along.</param>
   * <param name="scale">The scaling ratio.</param>
   * <returns>A copy of the scaled polyline.</returns>
   */
  public override Geometry ScaledAlong(Axis3d axis, double scale) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.PolylineGeometry_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of some of the polyline's points scaled along a chosen axis.</summary>
   * <param name="vertexIndices">An array of indices of the vertices to be scaled.</param>
   * <param name="axis">The axis to scale along.</param>
   * <param name="scale">The scaling ratio.</param>
   * <returns>A copy of the polyline with selected vertices scaled.</returns>
   */
  public PolylineGeometry VerticesScaledAlong(int[] vertexIndices, Axis3d axis, double scale) {
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_VerticesScaledAlong(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Axis3d.getCPtr(axis), scale);
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Creates a copy of the polyline mirrored across an axis plane.</summary>
   * <param name="plane">The plane to mirror across.</param>
   * <returns>A mirrored copy of the polyline.</returns>
   */
  public override Geometry MirroredAcross(Axis3d plane) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.PolylineGeometry_MirroredAcross(swigCPtr, Axis3d.getCPtr(plane)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Converts the geometry as a PolylineGeometry type.</summary>
   * <returns>The Polyline geometry that was the source of this object.</returns>
   */
  public override PolylineGeometry AsPolylineGeometry() {
    // Wraps the result in a new owning PolylineGeometry rather than returning this, so the caller
    // disposes it separately.
    IntPtr cPtr = massmotionPINVOKE.PolylineGeometry_AsPolylineGeometry(swigCPtr);
    PolylineGeometry ret = (cPtr == IntPtr.Zero) ? null : new PolylineGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
