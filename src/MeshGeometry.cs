/*
 * Wraps a native triangle mesh so managed code can build, query and transform it through the
 * massmotionPINVOKE interop layer. Each wrapper holds a handle to a native object and a flag
 * saying whether it must delete that object on Dispose. The constructors, factories and
 * mesh-returning transforms in this class set that flag to true. Lists cross the boundary as
 * SizedArray values: inputs are packed from each element's native handle, and outputs are copied
 * into managed pointer or int arrays before each pointer is wrapped. After every native call, a
 * pending exception, if one is recorded, is retrieved and thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Pellenex.MassMotion
{
	/// <summary>
	/// Derives from Geometry and overrides its type id, bounds, mesh conversion and whole-shape
	/// transforms. The mesh-specific members address faces, edges and vertices by integer index and
	/// pass those indices to native code unchanged.
	/// </summary>
	public class MeshGeometry : Geometry
	{
		/// <summary>
		/// Handle to this class's view of the native mesh. Dispose resets it to a zero handle, so
		/// any instance call made after that passes a zero pointer to native code.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True while this wrapper must delete the native mesh. Dispose clears it before deleting,
		/// so the delete is attempted at most once.
		/// </summary>
		private bool swigCMemOwnDerived;

		/// <summary>
		/// Wraps an existing native pointer. The base class receives an upcast of the same pointer
		/// with its ownership set to true, while this class records its own ownership from
		/// cMemoryOwn. Every caller in this class passes true.
		/// </summary>
		internal MeshGeometry(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MeshGeometry_SWIGSmartPtrUpcast(cPtr), true) {
		  swigCMemOwnDerived = cMemoryOwn;
		  swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns the raw handle for passing to native calls. A null wrapper maps to a zero handle
		/// instead of throwing, so the copy constructor forwards a null source as a zero pointer.
		/// </summary>
		internal static HandleRef getCPtr(MeshGeometry obj) {
		  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Locks on the instance so that two concurrent Dispose calls cannot both reach the delete.
		/// The native mesh is deleted only when this wrapper owns it. The handle is cleared either
		/// way, so a second Dispose skips the inner block. base.Dispose runs on every call,
		/// including when the handle is already zero.
		/// </summary>
		protected override void Dispose(bool disposing) {
		  lock(this) {
		    if (swigCPtr.Handle != IntPtr.Zero) {
		      if (swigCMemOwnDerived) {
		        // The flag is cleared before the delete call, so it already reads false if the
		        // delete throws or if Dispose is entered again.
		        swigCMemOwnDerived = false;
		        massmotionPINVOKE.delete_MeshGeometry(swigCPtr);
		      }
		      swigCPtr = new HandleRef(null, IntPtr.Zero);
		    }
		    base.Dispose(disposing);
		  }
		}

  /// <summary>
  /// Builds a mesh from a list of triangles. Each Tri3d's native handle is packed into a
  /// SizedArray, and the pointer returned by the native constructor is then owned by this wrapper.
  /// The pending-exception check runs only after the chained constructor has finished.
  /// </summary>
  public MeshGeometry(List<Tri3d> faces) : this(massmotionPINVOKE.new_MeshGeometry__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<Tri3d>(faces, item => Tri3d.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the single-list constructor, but it also forwards duplicationTolerance to the native
  /// constructor along with the packed faces.
  /// </summary>
  public MeshGeometry(List<Tri3d> faces, double duplicationTolerance) : this(massmotionPINVOKE.new_MeshGeometry__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<Tri3d>(faces, item => Tri3d.getCPtr(item).Handle), duplicationTolerance), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another mesh in native code, and the new wrapper owns that copy separately from the
  /// source wrapper. A null source reaches native code as a zero handle via getCPtr.
  /// </summary>
  public MeshGeometry(MeshGeometry meshGeometry) : this(massmotionPINVOKE.new_MeshGeometry__SWIG_2(MeshGeometry.getCPtr(meshGeometry)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Factory counterpart of the list constructor. Unlike the constructor, it returns null when
  /// native code hands back a zero pointer, so callers must check the result.
  /// </summary>
  public static MeshGeometry Create(List<Tri3d> faces) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_Create__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<Tri3d>(faces, item => Tri3d.getCPtr(item).Handle));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tolerance variant of Create, with the same rule that a zero pointer yields null.
  /// </summary>
  public static MeshGeometry Create(List<Tri3d> faces, double duplicationTolerance) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_Create__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<Tri3d>(faces, item => Tri3d.getCPtr(item).Handle), duplicationTolerance);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int that is cast to GeometryTypeId. C# enum casts do not validate,
  /// so a number outside the enum comes back as that number.
  /// </summary>
  public override GeometryTypeId GetGeometryTypeId() {
    int ret = massmotionPINVOKE.MeshGeometry_GetGeometryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GeometryTypeId)ret;
  }

  /// <summary>
  /// Copies the face pointers out of the native SizedArray. Array.Resize on a null reference
  /// allocates an array of exactly size elements, Marshal.Copy fills it from items, and each
  /// pointer becomes an owning Tri3d. For size 3, that gives three pointers and three Tri3d
  /// objects. For size 0, the list is empty.
  /// </summary>
  public List<Tri3d> GetFaces() {
    massmotionPINVOKE.SizedArray cPtrArray = massmotionPINVOKE.MeshGeometry_GetFaces(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrs = null; Array.Resize(ref _cPtrs, cPtrArray.size); Marshal.Copy(cPtrArray.items, _cPtrs, 0, cPtrArray.size);    return _cPtrs.Select(cPtr => new Tri3d(cPtr, true)).ToList();  }

  /// <summary>
  /// Wraps the native bounding box as an owning BoundingBox3d, and the pending-exception check
  /// follows that construction.
  /// </summary>
  public override BoundingBox3d GetBoundingBox() {
    BoundingBox3d ret = new BoundingBox3d(massmotionPINVOKE.MeshGeometry_GetBoundingBox(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetBoundingBox, returning an owning BoundingSphere3d.
  /// </summary>
  public override BoundingSphere3d GetBoundingSphere() {
    BoundingSphere3d ret = new BoundingSphere3d(massmotionPINVOKE.MeshGeometry_GetBoundingSphere(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handles of both endpoints and returns each point in the native array as an owning
  /// Vec3d, in array order. An empty list means the native array had size zero.
  /// </summary>
  public List<Vec3d> GetIntersections(Vec3d startPoint, Vec3d endPoint) {
    massmotionPINVOKE.SizedArray cPtrArray = massmotionPINVOKE.MeshGeometry_GetIntersections(swigCPtr, Vec3d.getCPtr(startPoint), Vec3d.getCPtr(endPoint));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrs = null; Array.Resize(ref _cPtrs, cPtrArray.size); Marshal.Copy(cPtrArray.items, _cPtrs, 0, cPtrArray.size);    return _cPtrs.Select(cPtr => new Vec3d(cPtr, true)).ToList();  }

  /// <summary>
  /// Returns the native vertex count unchanged.
  /// </summary>
  public int GetVertexCount() {
    int ret = massmotionPINVOKE.MeshGeometry_GetVertexCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes straight to native code with no managed bounds check. The result is wrapped as
  /// an owning Vec3d before any pending exception is thrown.
  /// </summary>
  public Vec3d GetVertex(int vertexIndex) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.MeshGeometry_GetVertex(swigCPtr, vertexIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pointer-array copy as GetFaces and yields one owning Vec3d per native entry.
  /// </summary>
  public List<Vec3d> GetVertices() {
    massmotionPINVOKE.SizedArray cPtrArray = massmotionPINVOKE.MeshGeometry_GetVertices(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrs = null; Array.Resize(ref _cPtrs, cPtrArray.size); Marshal.Copy(cPtrArray.items, _cPtrs, 0, cPtrArray.size);    return _cPtrs.Select(cPtr => new Vec3d(cPtr, true)).ToList();  }

  /// <summary>
  /// Returns the native edge count unchanged.
  /// </summary>
  public int GetEdgeCount() {
    int ret = massmotionPINVOKE.MeshGeometry_GetEdgeCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed through without a managed range check, and the result is wrapped as an
  /// owning LineSeg3d.
  /// </summary>
  public LineSeg3d GetEdge(int edgeIndex) {
    LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.MeshGeometry_GetEdge(swigCPtr, edgeIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pointer-array copy as GetFaces and yields one owning LineSeg3d per native entry.
  /// </summary>
  public List<LineSeg3d> GetEdges() {
    massmotionPINVOKE.SizedArray cPtrArray = massmotionPINVOKE.MeshGeometry_GetEdges(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] _cPtrs = null; Array.Resize(ref _cPtrs, cPtrArray.size); Marshal.Copy(cPtrArray.items, _cPtrs, 0, cPtrArray.size);    return _cPtrs.Select(cPtr => new LineSeg3d(cPtr, true)).ToList();  }

  /// <summary>
  /// Returns the native ints as a managed copy. The int overload of Marshal.Copy moves size values
  /// from items into a freshly sized array, so later changes to the returned array do not touch
  /// native memory.
  /// </summary>
  public int[] GetVertexIndicesForEdge(int edgeIndex) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.MeshGeometry_GetVertexIndicesForEdge(swigCPtr, edgeIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] items = null; Array.Resize(ref items, sizedArray.size); Marshal.Copy(sizedArray.items, items, 0, sizedArray.size);    return items;  }

  /// <summary>
  /// Uses the same int-array copy as GetVertexIndicesForEdge. The array length equals whatever size
  /// native code reports for this edge.
  /// </summary>
  public int[] GetFaceIndicesForEdge(int edgeIndex) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.MeshGeometry_GetFaceIndicesForEdge(swigCPtr, edgeIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] items = null; Array.Resize(ref items, sizedArray.size); Marshal.Copy(sizedArray.items, items, 0, sizedArray.size);    return items;  }

  /// <summary>
  /// Returns the native face count unchanged.
  /// </summary>
  public int GetFaceCount() {
    int ret = massmotionPINVOKE.MeshGeometry_GetFaceCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed through without a managed range check, and the result is wrapped as an
  /// owning Tri3d.
  /// </summary>
  public Tri3d GetFace(int faceIndex) {
    Tri3d ret = new Tri3d(massmotionPINVOKE.MeshGeometry_GetFace(swigCPtr, faceIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native normal for the indexed face, wrapped as an owning Vec3d.
  /// </summary>
  public Vec3d GetNormalForFace(int faceIndex) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.MeshGeometry_GetNormalForFace(swigCPtr, faceIndex), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same int-array copy as GetVertexIndicesForEdge, keyed by face index.
  /// </summary>
  public int[] GetVertexIndicesForFace(int faceIndex) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.MeshGeometry_GetVertexIndicesForFace(swigCPtr, faceIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] items = null; Array.Resize(ref items, sizedArray.size); Marshal.Copy(sizedArray.items, items, 0, sizedArray.size);    return items;  }

  /// <summary>
  /// Uses the same int-array copy as GetVertexIndicesForEdge, keyed by face index, returning edge
  /// indices.
  /// </summary>
  public int[] GetEdgeIndicesForFace(int faceIndex) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.MeshGeometry_GetEdgeIndicesForFace(swigCPtr, faceIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    int[] items = null; Array.Resize(ref items, sizedArray.size); Marshal.Copy(sizedArray.items, items, 0, sizedArray.size);    return items;  }

  /// <summary>
  /// Asks native code for a mesh pointer for this object and wraps it as a new owning MeshGeometry,
  /// separate from this wrapper. A zero pointer gives null.
  /// </summary>
  public override MeshGeometry AsMeshGeometry() {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_AsMeshGeometry(swigCPtr);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole-mesh transform returned as Geometry. The native result goes through
  /// instantiateConcreteGeometry with false as its second argument, whereas the
  /// MeshGeometry-returning variants construct their wrapper with ownership true.
  /// </summary>
  public override Geometry ScaledAbout(Vec3d point, double scale) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.MeshGeometry_ScaledAbout(swigCPtr, Vec3d.getCPtr(point), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Affects only the listed faces. The index array is wrapped in a new SizedArray, and the
  /// returned mesh is a new owning wrapper. This wrapper's handle is not changed, and a zero native
  /// pointer gives null.
  /// </summary>
  public MeshGeometry FacesScaledAbout(int[] faceIndices, Vec3d point, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_FacesScaledAbout(swigCPtr, new massmotionPINVOKE.SizedArray(faceIndices), Vec3d.getCPtr(point), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge-index counterpart of FacesScaledAbout, with the same wrapping and the same null-on-zero
  /// rule.
  /// </summary>
  public MeshGeometry EdgesScaledAbout(int[] edgeIndices, Vec3d point, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_EdgesScaledAbout(swigCPtr, new massmotionPINVOKE.SizedArray(edgeIndices), Vec3d.getCPtr(point), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex-index counterpart of FacesScaledAbout, with the same wrapping and the same null-on-zero
  /// rule.
  /// </summary>
  public MeshGeometry VerticesScaledAbout(int[] vertexIndices, Vec3d point, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_VerticesScaledAbout(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Vec3d.getCPtr(point), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole-mesh rotation built through instantiateConcreteGeometry in the same way as ScaledAbout.
  /// The angle is passed through in radians.
  /// </summary>
  public override Geometry RotatedAbout(Axis3d axis, double angleInRadians) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.MeshGeometry_RotatedAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotates only the listed faces about the axis, returning a new owning MeshGeometry, or null for
  /// a zero pointer.
  /// </summary>
  public MeshGeometry FacesRotatedAbout(int[] faceIndices, Axis3d axis, double angleInRadians) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_FacesRotatedAbout(swigCPtr, new massmotionPINVOKE.SizedArray(faceIndices), Axis3d.getCPtr(axis), angleInRadians);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge-index counterpart of FacesRotatedAbout.
  /// </summary>
  public MeshGeometry EdgesRotatedAbout(int[] edgeIndices, Axis3d axis, double angleInRadians) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_EdgesRotatedAbout(swigCPtr, new massmotionPINVOKE.SizedArray(edgeIndices), Axis3d.getCPtr(axis), angleInRadians);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex-index counterpart of FacesRotatedAbout.
  /// </summary>
  public MeshGeometry VerticesRotatedAbout(int[] vertexIndices, Axis3d axis, double angleInRadians) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_VerticesRotatedAbout(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Axis3d.getCPtr(axis), angleInRadians);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole-mesh translation built through instantiateConcreteGeometry in the same way as
  /// ScaledAbout.
  /// </summary>
  public override Geometry TranslatedBy(Vec3d displacement) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.MeshGeometry_TranslatedBy(swigCPtr, Vec3d.getCPtr(displacement)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves only the listed faces by the displacement, returning a new owning MeshGeometry, or null
  /// for a zero pointer.
  /// </summary>
  public MeshGeometry FacesTranslatedBy(int[] faceIndices, Vec3d displacement) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_FacesTranslatedBy(swigCPtr, new massmotionPINVOKE.SizedArray(faceIndices), Vec3d.getCPtr(displacement));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge-index counterpart of FacesTranslatedBy.
  /// </summary>
  public MeshGeometry EdgesTranslatedBy(int[] edgeIndices, Vec3d displacement) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_EdgesTranslatedBy(swigCPtr, new massmotionPINVOKE.SizedArray(edgeIndices), Vec3d.getCPtr(displacement));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex-index counterpart of FacesTranslatedBy.
  /// </summary>
  public MeshGeometry VerticesTranslatedBy(int[] vertexIndices, Vec3d displacement) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_VerticesTranslatedBy(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Vec3d.getCPtr(displacement));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole-mesh scaling along an axis, built through instantiateConcreteGeometry in the same way as
  /// ScaledAbout.
  /// </summary>
  public override Geometry ScaledAlong(Axis3d axis, double scale) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.MeshGeometry_ScaledAlong(swigCPtr, Axis3d.getCPtr(axis), scale), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales only the listed faces along the axis, returning a new owning MeshGeometry, or null for
  /// a zero pointer.
  /// </summary>
  public MeshGeometry FacesScaledAlong(int[] faceIndices, Axis3d axis, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_FacesScaledAlong(swigCPtr, new massmotionPINVOKE.SizedArray(faceIndices), Axis3d.getCPtr(axis), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge-index counterpart of FacesScaledAlong.
  /// </summary>
  public MeshGeometry EdgesScaledAlong(int[] edgeIndices, Axis3d axis, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_EdgesScaledAlong(swigCPtr, new massmotionPINVOKE.SizedArray(edgeIndices), Axis3d.getCPtr(axis), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex-index counterpart of FacesScaledAlong.
  /// </summary>
  public MeshGeometry VerticesScaledAlong(int[] vertexIndices, Axis3d axis, double scale) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_VerticesScaledAlong(swigCPtr, new massmotionPINVOKE.SizedArray(vertexIndices), Axis3d.getCPtr(axis), scale);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the whole mesh across the given Axis3d. The result goes through
  /// instantiateConcreteGeometry in the same way as the other whole-mesh transforms.
  /// </summary>
  public override Geometry MirroredAcross(Axis3d plane) {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.MeshGeometry_MirroredAcross(swigCPtr, Axis3d.getCPtr(plane)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a box mesh from two corner points. Like the other static factories, it returns null
  /// when native code yields a zero pointer.
  /// </summary>
  public static MeshGeometry CreateBox(Vec3d firstCorner, Vec3d secondCorner) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateBox(Vec3d.getCPtr(firstCorner), Vec3d.getCPtr(secondCorner));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Packs each Vec2d's native handle into a SizedArray and sends it together with y. The resulting
  /// mesh is wrapped as owning.
  /// </summary>
  public static MeshGeometry CreateFlatPolygon(double y, List<Vec2d> points) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateFlatPolygon(y, massmotionPINVOKE.SizedArray.FromObjects<Vec2d>(points, item => Vec2d.getCPtr(item).Handle));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a rectangle mesh from two corner points, and a zero pointer gives null.
  /// </summary>
  public static MeshGeometry CreateVerticalRectangle(Vec3d firstCorner, Vec3d secondCorner) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateVerticalRectangle(Vec3d.getCPtr(firstCorner), Vec3d.getCPtr(secondCorner));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native cylinder overload that takes no subdivision count.
  /// </summary>
  public static MeshGeometry CreateCylinder(double radius, Vec3d base_, Vec3d tip) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateCylinder__SWIG_0(radius, Vec3d.getCPtr(base_), Vec3d.getCPtr(tip));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards subdivisions to native code as given, without a managed range check.
  /// </summary>
  public static MeshGeometry CreateCylinder(double radius, Vec3d base_, Vec3d tip, int subdivisions) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateCylinder__SWIG_1(radius, Vec3d.getCPtr(base_), Vec3d.getCPtr(tip), subdivisions);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native cone overload that takes no subdivision count.
  /// </summary>
  public static MeshGeometry CreateCone(double radius, Vec3d base_, Vec3d tip) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateCone__SWIG_0(radius, Vec3d.getCPtr(base_), Vec3d.getCPtr(tip));
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards subdivisions to native code as given, without a managed range check.
  /// </summary>
  public static MeshGeometry CreateCone(double radius, Vec3d base_, Vec3d tip, int subdivisions) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateCone__SWIG_1(radius, Vec3d.getCPtr(base_), Vec3d.getCPtr(tip), subdivisions);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a ramp from its start point, end point and width through the native overload that takes
  /// no landing length.
  /// </summary>
  public static MeshGeometry CreateRamp(Vec3d startPoint, Vec3d endPoint, double width) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateRamp__SWIG_0(Vec3d.getCPtr(startPoint), Vec3d.getCPtr(endPoint), width);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the three-argument CreateRamp, but it also forwards landingLength to native code
  /// unchanged.
  /// </summary>
  public static MeshGeometry CreateRamp(Vec3d startPoint, Vec3d endPoint, double width, double landingLength) {
    IntPtr cPtr = massmotionPINVOKE.MeshGeometry_CreateRamp__SWIG_1(Vec3d.getCPtr(startPoint), Vec3d.getCPtr(endPoint), width, landingLength);
    MeshGeometry ret = (cPtr == IntPtr.Zero) ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	}
}
