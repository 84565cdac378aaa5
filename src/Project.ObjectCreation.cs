/*
 * Extends Project with calls into the native library that list vehicles, remove objects, pick
 * unique names, and create scene objects and result queries. Every method passes the Project's own
 * native handle, swigCPtr, plus its arguments to a matching massmotionPINVOKE entry point. Strings
 * go across wrapped in new SizedArray values, and object arguments are reduced to their getCPtr
 * handles. After each native call the method checks SWIGPendingException.Pending and rethrows the
 * error recorded on the native side, so a failure surfaces as a managed exception instead of a bad
 * return value. Create methods map a zero pointer to null and otherwise wrap the pointer in a new
 * managed object, while list and string results come back as a SizedArray whose items are copied
 * out with Marshal.Copy.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;

public partial class Project : IDisposable {
  /// <summary>
  /// Reads the project's vehicles as a native array of object pointers and wraps each one in its
  /// own Vehicle. The returned list is built once from the copied pointers, so later changes to the
  /// project do not add entries to it or remove them.
  /// </summary>
  public System.Collections.Generic.List<Vehicle> GetVehicles() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.Project_GetVehicles(swigCPtr);
    // This check comes before tmp is read, so when the native side reports an error nothing is
    // copied out of a result that may not hold valid items.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ids = null;
    // Resizing a null array allocates a fresh one of exactly tmp.size elements. With a size of 0
    // the array is empty, Marshal.Copy copies nothing, and the method returns an empty list. A
    // negative size makes Array.Resize throw ArgumentOutOfRangeException.
    Array.Resize(ref ids, tmp.size);
    // Copies tmp.size pointer-sized values starting at tmp.items. For a size of 3 that is three
    // IntPtr entries, ids[0] through ids[2], each the address of one native vehicle.
    Marshal.Copy(tmp.items, ids, 0, tmp.size);
    // Each pointer gets a new Vehicle with true as its second argument, the same flag every Create
    // method below passes. Under SWIG's usual constructor convention, that flag marks the wrapper
    // as owning the native object. ToList runs the Select at once, so every wrapper exists before
    // the method returns.
    return ids.Select(cPtr => new Vehicle(cPtr, true)).ToList();
  }

  /// <summary>
  /// Picks the object to remove by its GlobalId. The three RemoveAndDeleteObject overloads reach
  /// separate native entry points, told apart by their __SWIG_0, __SWIG_1 and __SWIG_2 suffixes.
  /// </summary>
  public void RemoveAndDeleteObject(GlobalId id) {
    // Only the handle of id crosses to native code, through GlobalId.getCPtr.
    massmotionPINVOKE.Project_RemoveAndDeleteObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // The method returns nothing, so this check is the only way a failed removal reaches the
    // caller.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the same removal, but the target is given by name, which is handed over as a new
  /// SizedArray rather than as a managed string.
  /// </summary>
  public void RemoveAndDeleteObject(string name) {
    massmotionPINVOKE.Project_RemoveAndDeleteObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAndDeleteObject(SimObject object_) {
    // Passes the SimObject's own native handle, so the object is identified directly rather than
    // looked up by id or name.
    massmotionPINVOKE.Project_RemoveAndDeleteObject__SWIG_2(swigCPtr, SimObject.getCPtr(object_));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for a name derived from baseName. The result arrives as a SizedArray of
  /// bytes, not as a managed string.
  /// </summary>
  public string FindNextUniqueName(string baseName) {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.Project_FindNextUniqueName(swigCPtr, new massmotionPINVOKE.SizedArray(baseName));
    // This check runs before the bytes are copied, so a failed call never decodes data from tmp.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    Byte[] array = null;
    // tmp.size counts bytes, not characters. For example, the name Café is 5 bytes in UTF-8, 3 for
    // C, a and f plus 2 for é, and it decodes to 4 characters.
    Array.Resize(ref array, tmp.size);
    // Only tmp.size bytes are copied, so the decoded text stops exactly at the reported length.
    Marshal.Copy(tmp.items, array, 0, tmp.size);
    // Decodes the bytes as UTF-8. A size of 0 yields an empty string, not null.
    return System.Text.Encoding.UTF8.GetString(array);
  }

  /// <summary>
  /// Creates a portal from a mesh. A zero native pointer becomes null rather than an exception, so
  /// callers must check the result even when nothing is thrown.
  /// </summary>
  public Portal CreatePortal(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreatePortal(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    // The wrapper is built before the pending-exception check. If an error is pending, ret is
    // dropped without being returned.
    Portal ret = (cPtr == IntPtr.Zero) ? null : new Portal(cPtr, true);
    // In every Create method this check follows construction of ret. In GetVehicles and
    // FindNextUniqueName it comes before the result is touched.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a name, with no geometry, so the native call receives just the project handle and
  /// the name.
  /// </summary>
  public Profile CreateProfile(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateProfile(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Profile ret = (cPtr == IntPtr.Zero) ? null : new Profile(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Floor, Link, Stair, Ramp, Escalator, Avatar, Barrier and Volume all take the same pair of a
  /// name and a MeshGeometry. They differ only in the native entry point they call and the wrapper
  /// type built from its result.
  /// </summary>
  public Floor CreateFloor(string name, MeshGeometry geometry) {
    // The geometry is passed as its native handle through MeshGeometry.getCPtr; no managed copy of
    // it is made here.
    IntPtr cPtr = massmotionPINVOKE.Project_CreateFloor(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Floor ret = (cPtr == IntPtr.Zero) ? null : new Floor(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as CreateFloor, but the non-zero result is wrapped as a Link.
  /// </summary>
  public Link CreateLink(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateLink(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Link ret = (cPtr == IntPtr.Zero) ? null : new Link(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the mesh pattern, but the non-zero pointer becomes a Stair.
  /// </summary>
  public Stair CreateStair(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateStair(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Stair ret = (cPtr == IntPtr.Zero) ? null : new Stair(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the mesh pattern, but the non-zero pointer becomes a Ramp.
  /// </summary>
  public Ramp CreateRamp(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateRamp(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Ramp ret = (cPtr == IntPtr.Zero) ? null : new Ramp(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the mesh pattern, but the non-zero pointer becomes an Escalator.
  /// </summary>
  public Escalator CreateEscalator(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateEscalator(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Escalator ret = (cPtr == IntPtr.Zero) ? null : new Escalator(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an avatar from explicit mesh geometry. CreateAvatarFromPreset below also returns an
  /// Avatar but takes an AvatarPreset in place of the mesh.
  /// </summary>
  public Avatar CreateAvatar(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAvatar(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Avatar ret = (cPtr == IntPtr.Zero) ? null : new Avatar(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name parameter here is called objectName but is wrapped exactly like name in the other
  /// methods, and the preset goes across as its getCPtr handle.
  /// </summary>
  public Avatar CreateAvatarFromPreset(string objectName, AvatarPreset avatarPreset) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAvatarFromPreset(swigCPtr, new massmotionPINVOKE.SizedArray(objectName), AvatarPreset.getCPtr(avatarPreset));
    Avatar ret = (cPtr == IntPtr.Zero) ? null : new Avatar(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the mesh pattern, but the non-zero pointer becomes a Barrier.
  /// </summary>
  public Barrier CreateBarrier(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateBarrier(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Barrier ret = (cPtr == IntPtr.Zero) ? null : new Barrier(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a name, like CreateProfile and CreateToken, and wraps the result as a Bookmark.
  /// </summary>
  public Bookmark CreateBookmark(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateBookmark(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Bookmark ret = (cPtr == IntPtr.Zero) ? null : new Bookmark(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a PolylineGeometry instead of a mesh. The second CreateServer overload is the only other
  /// method here that accepts one.
  /// </summary>
  public Path CreatePath(string name, PolylineGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreatePath(swigCPtr, new massmotionPINVOKE.SizedArray(name), PolylineGeometry.getCPtr(geometry));
    Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the mesh pattern, but the non-zero pointer becomes a Volume.
  /// </summary>
  public Volume CreateVolume(string name, MeshGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVolume(swigCPtr, new massmotionPINVOKE.SizedArray(name), MeshGeometry.getCPtr(geometry));
    Volume ret = (cPtr == IntPtr.Zero) ? null : new Volume(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a zone from existing objects identified by GlobalId. SizedArray.FromObjects receives
  /// the list together with a lambda that maps each GlobalId to the Handle of its getCPtr result,
  /// so native code sees raw handles instead of managed wrappers.
  /// </summary>
  public Zone CreateZone(string name, System.Collections.Generic.List<GlobalId> areaGlobalIds) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateZone(swigCPtr, new massmotionPINVOKE.SizedArray(name), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(areaGlobalIds, item => GlobalId.getCPtr(item).Handle));
    Zone ret = (cPtr == IntPtr.Zero) ? null : new Zone(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Groups objects given by GlobalId into a named collection, converting the list exactly as
  /// CreateZone does.
  /// </summary>
  public Collection CreateCollection(string name, System.Collections.Generic.List<GlobalId> globalIds) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateCollection(swigCPtr, new massmotionPINVOKE.SizedArray(name), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    Collection ret = (cPtr == IntPtr.Zero) ? null : new Collection(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a name only and wraps a non-zero result as a Token.
  /// </summary>
  public Token CreateToken(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateToken(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Token ret = (cPtr == IntPtr.Zero) ? null : new Token(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Places a dispatch at a single Vec3d position rather than on a mesh. The position is passed as
  /// its native handle.
  /// </summary>
  public Dispatch CreateDispatch(string name, Vec3d pos) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateDispatch(swigCPtr, new massmotionPINVOKE.SizedArray(name), Vec3d.getCPtr(pos));
    Dispatch ret = (cPtr == IntPtr.Zero) ? null : new Dispatch(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This Server overload takes loose points: FromObjects turns each Vec3d into its native handle
  /// before the call. It reaches the __SWIG_0 entry point, while the PolylineGeometry overload
  /// reaches __SWIG_1.
  /// </summary>
  public Server CreateServer(string name, System.Collections.Generic.List<Vec3d> points) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateServer__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(name), massmotionPINVOKE.SizedArray.FromObjects<Vec3d>(points, item => Vec3d.getCPtr(item).Handle));
    Server ret = (cPtr == IntPtr.Zero) ? null : new Server(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This Server overload takes a ready-made PolylineGeometry instead of a point list. Apart from
  /// that argument, it behaves like the point-list version.
  /// </summary>
  public Server CreateServer(string name, PolylineGeometry geometry) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateServer__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name), PolylineGeometry.getCPtr(geometry));
    Server ret = (cPtr == IntPtr.Zero) ? null : new Server(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a name only and wraps a non-zero result as a TallyObject.
  /// </summary>
  public TallyObject CreateTallyObject(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateTallyObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    TallyObject ret = (cPtr == IntPtr.Zero) ? null : new TallyObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on, each query creator takes a name and the GlobalId of a simulation run, passed by
  /// handle, except the list overload of CreateVolumeDensityGraphQuery. A zero pointer from native
  /// code becomes null, as with the scene objects.
  /// </summary>
  public AgentDensityGraphQuery CreateAgentDensityGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentDensityGraphQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentDensityGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentDensityGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same name and run-id pattern, producing an AgentSummaryTableQuery.
  /// </summary>
  public AgentSummaryTableQuery CreateAgentSummaryTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentSummaryTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentSummaryTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSummaryTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAreaTimeTableQuery CreateAgentAreaTimeTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentAreaTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentAreaTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentAreaTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same single-run pattern. Only the entry point and the wrapper type differ from the
  /// queries around it.
  /// </summary>
  public AgentLevelOfServiceTimeTableQuery CreateAgentLevelOfServiceTimeTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentLevelOfServiceTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentLevelOfServiceTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentLevelOfServiceTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTripTimeTableQuery CreateAgentTripTimeTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTripTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentTripTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTripTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload accepts several run ids at once. They are converted with FromObjects in the same
  /// way CreateZone converts its area ids, and the call reaches the __SWIG_0 entry point.
  /// </summary>
  public VolumeDensityGraphQuery CreateVolumeDensityGraphQuery(string name, System.Collections.Generic.List<GlobalId> simulationRunIds) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVolumeDensityGraphQuery__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(name), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(simulationRunIds, item => GlobalId.getCPtr(item).Handle));
    VolumeDensityGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new VolumeDensityGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This single-run overload reaches __SWIG_1. Both overloads return a VolumeDensityGraphQuery, so
  /// callers can switch between them without changing the result type.
  /// </summary>
  public VolumeDensityGraphQuery CreateVolumeDensityGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVolumeDensityGraphQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    VolumeDensityGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new VolumeDensityGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the single-run pattern, producing a FlowCountGraphQuery.
  /// CreateCumulativeFlowCountGraphQuery below follows it with its own entry point.
  /// </summary>
  public FlowCountGraphQuery CreateFlowCountGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateFlowCountGraphQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    FlowCountGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new FlowCountGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PopulationCountGraphQuery CreatePopulationCountGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreatePopulationCountGraphQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    PopulationCountGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new PopulationCountGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CumulativeFlowCountGraphQuery CreateCumulativeFlowCountGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateCumulativeFlowCountGraphQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    CumulativeFlowCountGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new CumulativeFlowCountGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTransitionTableQuery CreateAgentTransitionTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTransitionTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentTransitionTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTransitionTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentSocialCostTableQuery CreateAgentSocialCostTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentSocialCostTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTokenTimeTableQuery CreateAgentTokenTimeTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTokenTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentTokenTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTokenTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area-based and simulation-based origin-destination queries that follow each have their own
  /// native entry point, but they take identical arguments.
  /// </summary>
  public AreaOriginDestinationCountTableQuery CreateAreaOriginDestinationCountTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAreaOriginDestinationCountTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AreaOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AreaOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationOriginDestinationCountTableQuery CreateSimulationOriginDestinationCountTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateSimulationOriginDestinationCountTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    SimulationOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationOriginDestinationTimeTableQuery CreateSimulationOriginDestinationTimeTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateSimulationOriginDestinationTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    SimulationOriginDestinationTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationOriginDestinationSocialCostTableQuery CreateSimulationOriginDestinationSocialCostTableQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateSimulationOriginDestinationSocialCostTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    SimulationOriginDestinationSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentSpeedRatioGraphQuery CreateAgentSpeedRatioGraphQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentSpeedRatioGraphQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentSpeedRatioGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSpeedRatioGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The map queries from here to the end of the file follow the same single-run pattern, each
  /// differing only in entry point and wrapper type.
  /// </summary>
  public AgentCountMapQuery CreateAgentCountMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentCountMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentCountMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentPathMapQuery CreateAgentPathMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentPathMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DynamicPathMapQuery CreateDynamicPathMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateDynamicPathMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    DynamicPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new DynamicPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTimeToExitMapQuery CreateAgentTimeToExitMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTimeToExitMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    AgentTimeToExitMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTimeToExitMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeAboveDensityMapQuery CreateTimeAboveDensityMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateTimeAboveDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    TimeAboveDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeAboveDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same single-run pattern, producing a TimeInProximityMapQuery.
  /// </summary>
  public TimeInProximityMapQuery CreateTimeInProximityMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateTimeInProximityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    TimeInProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeInProximityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeOccupiedMapQuery CreateTimeOccupiedMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateTimeOccupiedMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    TimeOccupiedMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeOccupiedMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeUntilClearMapQuery CreateTimeUntilClearMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateTimeUntilClearMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    TimeUntilClearMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeUntilClearMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three vision map queries that start here are separate entry points with identical
  /// arguments.
  /// </summary>
  public VisionCountMapQuery CreateVisionCountMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVisionCountMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    VisionCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionCountMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VisionTimeMapQuery CreateVisionTimeMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVisionTimeMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    VisionTimeMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VisionTimeAboveCountMapQuery CreateVisionTimeAboveCountMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateVisionTimeAboveCountMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    VisionTimeAboveCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeAboveCountMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This last creator also follows the single-run pattern. A zero pointer yields null, and a
  /// pending native error is thrown only after the StaticCostMapQuery wrapper has been built.
  /// </summary>
  public StaticCostMapQuery CreateStaticCostMapQuery(string name, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Project_CreateStaticCostMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), GlobalId.getCPtr(simulationRunId));
    StaticCostMapQuery ret = (cPtr == IntPtr.Zero) ? null : new StaticCostMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
