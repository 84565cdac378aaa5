/*
 * Wraps a native simulation object behind a managed handle and forwards each query and command
 * through massmotionPINVOKE, passing the stored handle as the first argument. After every native
 * call the code checks SWIGPendingException and rethrows any error recorded on the native side, so
 * failures surface as managed exceptions rather than return codes. Returned native objects are
 * wrapped in owning managed objects. Agent, Clock, ElevatorCar and Simulation pointers map zero to
 * null, and collections are copied out of a SizedArray into a List. Instances come from the static
 * Create overloads, and Dispose releases the native object at most once.
 */
using System.Collections.Generic;
using System.Linq;
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native simulation; after Dispose the stored handle is zero.
/// </summary>
public class Simulation : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each native call, so the finalizer cannot run while a call is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn decides whether Dispose or the finalizer deletes
  /// it. Being internal, instances are created only from within the assembly, such as by the Create
  /// overloads.
  /// </summary>
  internal Simulation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing, so null arguments reach the native side as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, releasing the native object during garbage collection.
  /// </summary>
  ~Simulation() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and suppresses the finalizer, since nothing remains for it to
  /// free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance so two concurrent Dispose calls cannot both reach the native delete. The
  /// handle is zeroed whether or not this wrapper owned the object, so a non-owning wrapper just
  /// forgets the pointer, and repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Cleared before the native delete so that, even if the delete throws, a later call does
          // not attempt it again.
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Simulation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps the summary returned by the native Step as an owning FrameSummary, with no null check on
  /// the pointer.
  /// </summary>
  public FrameSummary Step() {
    FrameSummary ret = new FrameSummary(massmotionPINVOKE.Simulation_Step(swigCPtr), true);
    // Rethrows, as a managed exception, any error the native call recorded; the same check follows
    // every native call in the class.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Agents arrive as a SizedArray of native pointers; each pointer becomes its own owning Agent,
  /// so each list element is responsible for its own native object.
  /// </summary>
  public List<Agent> CreateAgents() {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_CreateAgents(swigCPtr);
    // Checked before touching cArray, so the size and items of a failed native call are never
    // read.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    // Array.Resize on a null reference allocates a new array of cArray.size elements; a size of 0
    // gives an empty array and therefore an empty list.
    Array.Resize(ref cPtrs, cArray.size);
    // Copies cArray.size pointer values out of native memory; for a size of 3 this reads three
    // pointers starting at items.
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    // Each pointer is wrapped with ownership true, with no zero-pointer check, unlike GetAgent.
    List<Agent> res = cPtrs.Select(cPtr => new Agent(cPtr, true)).ToList();
    return res;
  }

  /// <summary>
  /// Returns nothing; the effect is on native state, and errors are reported only through the
  /// pending-exception check.
  /// </summary>
  public void ChooseAgentTargets() {
    massmotionPINVOKE.Simulation_ChooseAgentTargets(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Step, wraps the native result as an owning FrameSummary without a null check.
  /// </summary>
  public FrameSummary MoveAgents() {
    FrameSummary ret = new FrameSummary(massmotionPINVOKE.Simulation_MoveAgents(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    bool ret = massmotionPINVOKE.Simulation_IsDone(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Stop() {
    massmotionPINVOKE.Simulation_Stop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCurrentFrame() {
    int ret = massmotionPINVOKE.Simulation_GetCurrentFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFrameRate() {
    double ret = massmotionPINVOKE.Simulation_GetFrameRate(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFrameLength() {
    double ret = massmotionPINVOKE.Simulation_GetFrameLength(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null; otherwise the Clock wrapper owns its native object.
  /// </summary>
  public Clock GetClock() {
    IntPtr cPtr = massmotionPINVOKE.Simulation_GetClock(swigCPtr);
    Clock ret = (cPtr == IntPtr.Zero) ? null : new Clock(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// agentId goes to the native lookup unchanged; a zero pointer yields null rather than an Agent.
  /// </summary>
  public Agent GetAgent(int agentId) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_GetAgent(swigCPtr, agentId);
    Agent ret = (cPtr == IntPtr.Zero) ? null : new Agent(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same SizedArray-to-List conversion as CreateAgents, over the agents the native side returns.
  /// </summary>
  public List<Agent> GetAllAgents() {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_GetAllAgents(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, cArray.size);
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    List<Agent> res = cPtrs.Select(cPtr => new Agent(cPtr, true)).ToList();
    return res;
  }

  /// <summary>
  /// The box is passed by handle; a null box becomes a zero handle through getCPtr.
  /// </summary>
  public List<Agent> GetAgentsInBox(BoundingBox3d boundingBox) {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_GetAgentsInBox(swigCPtr, BoundingBox3d.getCPtr(boundingBox));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, cArray.size);
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    List<Agent> res = cPtrs.Select(cPtr => new Agent(cPtr, true)).ToList();
    return res;
  }

  /// <summary>
  /// Both distance limits are passed unchanged; no range check happens here.
  /// </summary>
  public List<Agent> GetAgentsNearPoint(Vec3d point, double maxHorizontalDistance, double maxVerticalDistance) {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_GetAgentsNearPoint(swigCPtr, Vec3d.getCPtr(point), maxHorizontalDistance, maxVerticalDistance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, cArray.size);
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    List<Agent> res = cPtrs.Select(cPtr => new Agent(cPtr, true)).ToList();
    return res;
  }

  /// <summary>
  /// One overload takes only a network object id and the other a full AgentRequest; both return
  /// null when the native side returns a zero pointer.
  /// </summary>
  public Agent RequestNewAgent(GlobalId networkObjectGlobalId) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_RequestNewAgent__SWIG_0(swigCPtr, GlobalId.getCPtr(networkObjectGlobalId));
    Agent ret = (cPtr == IntPtr.Zero) ? null : new Agent(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Agent RequestNewAgent(AgentRequest request) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_RequestNewAgent__SWIG_1(swigCPtr, AgentRequest.getCPtr(request));
    Agent ret = (cPtr == IntPtr.Zero) ? null : new Agent(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPopulation(GlobalId walkableObjectId) {
    int ret = massmotionPINVOKE.Simulation_GetPopulation(swigCPtr, GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion as CreateAgents, for the given walkable object id.
  /// </summary>
  public List<Agent> GetAgentsOn(GlobalId walkableObjectId) {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_GetAgentsOn(swigCPtr, GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, cArray.size);
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    List<Agent> res = cPtrs.Select(cPtr => new Agent(cPtr, true)).ToList();
    return res;
  }

  /// <summary>
  /// Each gate operation has an overload without a direction and one that also passes a
  /// ConnectionObjectDirection.
  /// </summary>
  public void OpenGate(GlobalId connectionObjectId) {
    massmotionPINVOKE.Simulation_OpenGate__SWIG_0(swigCPtr, GlobalId.getCPtr(connectionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenGate(GlobalId connectionObjectId, ConnectionObjectDirection direction) {
    // The enum is cast to int, so the native side receives its numeric value.
    massmotionPINVOKE.Simulation_OpenGate__SWIG_1(swigCPtr, GlobalId.getCPtr(connectionObjectId), (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CloseGate(GlobalId connectionObjectId) {
    massmotionPINVOKE.Simulation_CloseGate__SWIG_0(swigCPtr, GlobalId.getCPtr(connectionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CloseGate(GlobalId connectionObjectId, ConnectionObjectDirection direction) {
    massmotionPINVOKE.Simulation_CloseGate__SWIG_1(swigCPtr, GlobalId.getCPtr(connectionObjectId), (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetGate(GlobalId connectionObjectId) {
    massmotionPINVOKE.Simulation_ResetGate__SWIG_0(swigCPtr, GlobalId.getCPtr(connectionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetGate(GlobalId connectionObjectId, ConnectionObjectDirection direction) {
    massmotionPINVOKE.Simulation_ResetGate__SWIG_1(swigCPtr, GlobalId.getCPtr(connectionObjectId), (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Open-to-all and closed-to-all are separate native queries; this code does not derive one from
  /// the other.
  /// </summary>
  public bool IsGateOpenToAll(GlobalId connectionObjectId) {
    bool ret = massmotionPINVOKE.Simulation_IsGateOpenToAll__SWIG_0(swigCPtr, GlobalId.getCPtr(connectionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGateOpenToAll(GlobalId connectionObjectId, ConnectionObjectDirection direction) {
    bool ret = massmotionPINVOKE.Simulation_IsGateOpenToAll__SWIG_1(swigCPtr, GlobalId.getCPtr(connectionObjectId), (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGateClosedToAll(GlobalId connectionObjectId) {
    bool ret = massmotionPINVOKE.Simulation_IsGateClosedToAll__SWIG_0(swigCPtr, GlobalId.getCPtr(connectionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGateClosedToAll(GlobalId connectionObjectId, ConnectionObjectDirection direction) {
    bool ret = massmotionPINVOKE.Simulation_IsGateClosedToAll__SWIG_1(swigCPtr, GlobalId.getCPtr(connectionObjectId), (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Server entrance and exit are controlled by separate calls, none of which take a direction.
  /// </summary>
  public void OpenServerEntrance(GlobalId serverId) {
    massmotionPINVOKE.Simulation_OpenServerEntrance(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CloseServerEntrance(GlobalId serverId) {
    massmotionPINVOKE.Simulation_CloseServerEntrance(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenServerExit(GlobalId serverId) {
    massmotionPINVOKE.Simulation_OpenServerExit(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CloseServerExit(GlobalId serverId) {
    massmotionPINVOKE.Simulation_CloseServerExit(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetServerEntrance(GlobalId serverId) {
    massmotionPINVOKE.Simulation_ResetServerEntrance(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetServerExit(GlobalId serverId) {
    massmotionPINVOKE.Simulation_ResetServerExit(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsServerEntranceOpenToAll(GlobalId serverId) {
    bool ret = massmotionPINVOKE.Simulation_IsServerEntranceOpenToAll(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsServerExitOpenToAll(GlobalId serverId) {
    bool ret = massmotionPINVOKE.Simulation_IsServerExitOpenToAll(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsServerEntranceClosedToAll(GlobalId serverId) {
    bool ret = massmotionPINVOKE.Simulation_IsServerEntranceClosedToAll(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsServerExitClosedToAll(GlobalId serverId) {
    bool ret = massmotionPINVOKE.Simulation_IsServerExitClosedToAll(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tally operations pass the tally id and, for AddToTallyValue, the amount unchanged.
  /// </summary>
  public double GetTallyValue(GlobalId tallyObjectId) {
    double ret = massmotionPINVOKE.Simulation_GetTallyValue(swigCPtr, GlobalId.getCPtr(tallyObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetTallyValue(GlobalId tallyObjectId) {
    massmotionPINVOKE.Simulation_ResetTallyValue(swigCPtr, GlobalId.getCPtr(tallyObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddToTallyValue(GlobalId tallyObjectId, double valueToAdd) {
    massmotionPINVOKE.Simulation_AddToTallyValue(swigCPtr, GlobalId.getCPtr(tallyObjectId), valueToAdd);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three path methods share the argument order target, position, walkable object; the
  /// returned Vec3d is wrapped as owning with no null check.
  /// </summary>
  public Vec3d GetDirectionAlongPathTo(GlobalId targetId, Vec3d currentPosition, GlobalId walkableObjectId) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Simulation_GetDirectionAlongPathTo(swigCPtr, GlobalId.getCPtr(targetId), Vec3d.getCPtr(currentPosition), GlobalId.getCPtr(walkableObjectId)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDistanceAlongPathTo(GlobalId targetId, Vec3d currentPosition, GlobalId walkableObjectId) {
    double ret = massmotionPINVOKE.Simulation_GetDistanceAlongPathTo(swigCPtr, GlobalId.getCPtr(targetId), Vec3d.getCPtr(currentPosition), GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ExistsPathTo(GlobalId targetId, Vec3d currentPosition, GlobalId walkableObjectId) {
    bool ret = massmotionPINVOKE.Simulation_ExistsPathTo(swigCPtr, GlobalId.getCPtr(targetId), Vec3d.getCPtr(currentPosition), GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// searchRadius is passed unchanged between the position and the walkable object id.
  /// </summary>
  public Vec3d GetClosestPointWithPathTo(GlobalId targetId, Vec3d currentPosition, double searchRadius, GlobalId walkableObjectId) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Simulation_GetClosestPointWithPathTo(swigCPtr, GlobalId.getCPtr(targetId), Vec3d.getCPtr(currentPosition), searchRadius, GlobalId.getCPtr(walkableObjectId)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = massmotionPINVOKE.Simulation_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Issues use the same SizedArray copy as the agent lists, each wrapped as an owning Issue.
  /// </summary>
  public List<Issue> GetIssues() {
    massmotionPINVOKE.SizedArray cArray = massmotionPINVOKE.Simulation_GetIssues(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, cArray.size);
    Marshal.Copy(cArray.items, cPtrs, 0, cArray.size);
    List<Issue> res = cPtrs.Select(cPtr => new Issue(cPtr, true)).ToList();
    return res;
  }

  public void ClearIssues() {
    massmotionPINVOKE.Simulation_ClearIssues(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorCar GetElevatorCar(GlobalId elevatorId) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_GetElevatorCar__SWIG_0(swigCPtr, GlobalId.getCPtr(elevatorId));
    ElevatorCar ret = (cPtr == IntPtr.Zero) ? null : new ElevatorCar(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is handed to the native side wrapped in a SizedArray.
  /// </summary>
  public ElevatorCar GetElevatorCar(string elevatorName) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_GetElevatorCar__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(elevatorName));
    ElevatorCar ret = (cPtr == IntPtr.Zero) ? null : new ElevatorCar(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory overloads take a project with either a simulation run id or a name and database file
  /// name, each optionally with SimulationOptions. A zero native pointer returns null; otherwise
  /// the new Simulation owns its native object and should be disposed to free it promptly.
  /// </summary>
  public static Simulation Create(Project project, GlobalId simulationRunId) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_Create__SWIG_0(Project.getCPtr(project), GlobalId.getCPtr(simulationRunId));
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Simulation Create(Project project, GlobalId simulationRunId, SimulationOptions options) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_Create__SWIG_1(Project.getCPtr(project), GlobalId.getCPtr(simulationRunId), SimulationOptions.getCPtr(options));
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Simulation Create(Project project, string name, string databaseFileName) {
    // Each string is converted into its own SizedArray before the call.
    IntPtr cPtr = massmotionPINVOKE.Simulation_Create__SWIG_2(Project.getCPtr(project), new massmotionPINVOKE.SizedArray(name), new massmotionPINVOKE.SizedArray(databaseFileName));
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Simulation Create(Project project, string name, string databaseFileName, SimulationOptions options) {
    IntPtr cPtr = massmotionPINVOKE.Simulation_Create__SWIG_3(Project.getCPtr(project), new massmotionPINVOKE.SizedArray(name), new massmotionPINVOKE.SizedArray(databaseFileName), SimulationOptions.getCPtr(options));
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
