/*
 * Wraps native MassMotion objects for .NET: a wait style that picks among wait spaces, 2D and 3D
 * maps with pixel lookups, and a map query that produces maps. Each wrapper keeps a HandleRef to
 * its native object and a flag that says whether this wrapper must delete it. A derived wrapper
 * also passes an upcast pointer to its base with ownership set, so one instance holds two handles,
 * and they are released derived first, then base. Every call goes through massmotionPINVOKE and
 * then checks SWIGPendingException, so an error raised natively is rethrown before any result is
 * used. Lists cross the boundary as SizedArray values of raw pointers.
 */
namespace Pellenex.MassMotion
{

/// <summary>
/// Wait style built from a list of wait space ids, with a fallback style that the two setters
/// switch between stand-still and spread-out.
/// </summary>
public class LowestCostWaitSpaceWaitStyle : WaitStyle {
  /// <summary>
  /// Handle to the derived native object; the base WaitStyle keeps its own separately upcast
  /// handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the derived native object; it is cleared before the
  /// delete, so a second Dispose or the finalizer cannot free it twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets ownership true for the upcast pointer, while cMemoryOwn only governs the
  /// derived handle kept here.
  /// </summary>
  internal LowestCostWaitSpaceWaitStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// this call throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(LowestCostWaitSpaceWaitStyle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. It deletes only when owned, then zeroes the handle so
  /// later calls skip this block. base.Dispose runs even when the handle was already zero, so the
  /// base handle is still released.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_LowestCostWaitSpaceWaitStyle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each GlobalId is reduced to its raw native pointer via getCPtr and packed into a SizedArray
  /// for the native constructor; a null item becomes a zero pointer. The new native object is owned
  /// by this wrapper.
  /// </summary>
  public LowestCostWaitSpaceWaitStyle(global::System.Collections.Generic.List<GlobalId> waitSpaceIds) : this(massmotionPINVOKE.new_LowestCostWaitSpaceWaitStyle__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(waitSpaceIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a null argument reaches the native copy as a zero handle, and the copy is
  /// owned by the new wrapper.
  /// </summary>
  public LowestCostWaitSpaceWaitStyle(LowestCostWaitSpaceWaitStyle lowestCostWaitSpaceWaitStyle) : this(massmotionPINVOKE.new_LowestCostWaitSpaceWaitStyle__SWIG_1(LowestCostWaitSpaceWaitStyle.getCPtr(lowestCostWaitSpaceWaitStyle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the fallback chosen by SetFallbackWaitStyleStandStill or
  /// SetFallbackWaitStyleSpreadOut, converted from the native integer by a plain enum cast.
  /// </summary>
  public WaitStyleTypeId GetFallbackWaitStyleId() {
    WaitStyleTypeId ret = (WaitStyleTypeId)massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_GetFallbackWaitStyleId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFallbackWaitStyleStandStill() {
    massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_SetFallbackWaitStyleStandStill(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFallbackWaitStyleSpreadOut() {
    massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_SetFallbackWaitStyleSpreadOut(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override WaitStyleTypeId GetWaitStyleTypeId() {
    WaitStyleTypeId ret = (WaitStyleTypeId)massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_GetWaitStyleTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain WaitStyle, not this class, so GetFallbackWaitStyleId and the
  /// setters are not reachable through it. It is null when the native clone returns a zero pointer,
  /// and the caller owns and must dispose it.
  /// </summary>
  public override WaitStyle Clone() {
    global::System.IntPtr cPtr = massmotionPINVOKE.LowestCostWaitSpaceWaitStyle_Clone(swigCPtr);
    WaitStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Root map wrapper that owns one native handle, exposes type, pixel size and surface id, and
/// offers checked downcasts to Map2d and Map3d.
/// </summary>
public class Map : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Map(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Map obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, yet the native object is still deleted if owned, because
  /// Dispose(bool) ignores the flag.
  /// </summary>
  ~Map() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from repeating work after an explicit dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so Map2d can release its own handle first and then chain here for the base handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Map(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual MapTypeId GetMapTypeId() {
    MapTypeId ret = (MapTypeId)massmotionPINVOKE.Map_GetMapTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetPixelSize() {
    double ret = massmotionPINVOKE.Map_GetPixelSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new GlobalId wrapper that owns the value the native side returned.
  /// </summary>
  public virtual GlobalId GetSurfaceId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Map_GetSurfaceId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null whenever the native cast yields a zero pointer, so a null check tells whether this map
  /// can be used as 2D. Each call builds a new owning wrapper that needs its own Dispose.
  /// </summary>
  public virtual Map2d AsMap2d() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Map_AsMap2d(swigCPtr);
    Map2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Map2d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same checked downcast as AsMap2d, for 3D maps.
  /// </summary>
  public virtual Map3d AsMap3d() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Map_AsMap3d(swigCPtr);
    Map3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Map3d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// 2D map wrapper adding pixel lookups by grid coordinates, single index or world position, grid
/// dimensions, and further downcasts to value and color maps.
/// </summary>
public class Map2d : Map {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Same dual-handle pattern as the wait style: the base Map receives an owned upcast pointer and
  /// this class keeps the derived one.
  /// </summary>
  internal Map2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Map2d_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Map2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the Map2d handle, then lets Map.Dispose free the upcast base handle, all inside one
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Map2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides route to Map2d native entry points, so a Map-typed reference to a Map2d still
  /// reaches the 2D implementation.
  /// </summary>
  public override GlobalId GetSurfaceId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Map2d_GetSurfaceId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Presence of a pixel can be asked in three equivalent forms, x and y, one flat index, or a
  /// position. The answer comes wholly from the native side.
  /// </summary>
  public virtual bool HasPixel(int x, int y) {
    bool ret = massmotionPINVOKE.Map2d_HasPixel(swigCPtr, x, y);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasPixelAtIndex(int index) {
    bool ret = massmotionPINVOKE.Map2d_HasPixelAtIndex(swigCPtr, index);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasPixelAtPosition(Vec3d position) {
    bool ret = massmotionPINVOKE.Map2d_HasPixelAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity checks mirror the Has methods in the same three forms, and each result is taken from
  /// its own native entry point.
  /// </summary>
  public virtual bool IsValidPixel(int x, int y) {
    bool ret = massmotionPINVOKE.Map2d_IsValidPixel(swigCPtr, x, y);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValidPixelAtIndex(int index) {
    bool ret = massmotionPINVOKE.Map2d_IsValidPixelAtIndex(swigCPtr, index);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValidPixelAtPosition(Vec3d position) {
    bool ret = massmotionPINVOKE.Map2d_IsValidPixelAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a position to a column index; GetPixelYIndexAtPosition gives the row, and
  /// GetCenterOfPixel maps a pair back to a position.
  /// </summary>
  public virtual int GetPixelXIndexAtPosition(Vec3d position) {
    int ret = massmotionPINVOKE.Map2d_GetPixelXIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetPixelYIndexAtPosition(Vec3d position) {
    int ret = massmotionPINVOKE.Map2d_GetPixelYIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetPixelSize() {
    double ret = massmotionPINVOKE.Map2d_GetPixelSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Total pixel count; the grid's extent per axis comes from GetXPixelCount and GetYPixelCount.
  /// </summary>
  public virtual int GetPixelCount() {
    int ret = massmotionPINVOKE.Map2d_GetPixelCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetXPixelCount() {
    int ret = massmotionPINVOKE.Map2d_GetXPixelCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetYPixelCount() {
    int ret = massmotionPINVOKE.Map2d_GetYPixelCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Vec3d that owns the native vector for the pixel x, y.
  /// </summary>
  public virtual Vec3d GetCenterOfPixel(int x, int y) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Map2d_GetCenterOfPixel(swigCPtr, x, y), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extent along x as a double; GetYSize gives the y extent.
  /// </summary>
  public virtual double GetXSize() {
    double ret = massmotionPINVOKE.Map2d_GetXSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetYSize() {
    double ret = massmotionPINVOKE.Map2d_GetYSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checked downcast: null on a zero pointer, otherwise a new owning ValueMap2d. AsColorMap2d
  /// works the same way.
  /// </summary>
  public virtual ValueMap2d AsValueMap2d() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Map2d_AsValueMap2d(swigCPtr);
    ValueMap2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new ValueMap2d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ColorMap2d AsColorMap2d() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Map2d_AsColorMap2d(swigCPtr);
    ColorMap2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new ColorMap2d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Simulation object that holds a list of display object ids and a simulation run id, and that
/// Evaluate turns into a list of maps.
/// </summary>
public class MapQuery : SimObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal MapQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MapQuery obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MapQuery(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.MapQuery_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MapQueryTypeId GetMapQueryTypeId() {
    MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.MapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ids are flattened into a SizedArray of raw pointers, one per GlobalId, before the native
  /// setter runs.
  /// </summary>
  public void SetMapDisplayObjects(global::System.Collections.Generic.List<GlobalId> objectGlobalIds) {
    massmotionPINVOKE.MapQuery_SetMapDisplayObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(objectGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending check runs before arr is read, so a native error never reaches the copy.
  /// Array.Resize on a null array creates one of arr.size; with size 3, three pointers are copied
  /// from arr.items and each becomes an owning GlobalId. Size 0 gives an empty list.
  /// </summary>
  public global::System.Collections.Generic.List<GlobalId> GetMapDisplayObjects() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.MapQuery_GetMapDisplayObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] cPtrs = null;
    global::System.Array.Resize(ref cPtrs, arr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(arr.items, cPtrs, 0, arr.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(cPtrs, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Every result is wrapped as a base Map, even when the native map is 2D or 3D; use AsMap2d or
  /// AsMap3d to reach the derived API. Each Map owns its pointer, so the caller must dispose each
  /// one.
  /// </summary>
  public global::System.Collections.Generic.List<Map> Evaluate() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.MapQuery_Evaluate(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] cPtrs = null;
    global::System.Array.Resize(ref cPtrs, arr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(arr.items, cPtrs, 0, arr.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(cPtrs, cPtr => new Map(cPtr, true)));
  }

  /// <summary>
  /// Returns a new owning GlobalId for the run id; SetSimulationRunId passes a null id as a zero
  /// handle.
  /// </summary>
  public GlobalId GetSimulationRunId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.MapQuery_GetSimulationRunId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSimulationRunId(GlobalId globalId) {
    massmotionPINVOKE.MapQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native query to clear its maps, then rethrows any pending native error.
  /// </summary>
  public void ClearMaps() {
    massmotionPINVOKE.MapQuery_ClearMaps(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

public class massmotion {
}

}
