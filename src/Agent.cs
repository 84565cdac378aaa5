/*
 * Wraps one native simulation agent in a managed class. Most methods pass the held native pointer
 * to a matching massmotionPINVOKE entry point, then throw any exception the native layer left
 * pending before returning. Native object results come back as pointers and are wrapped in new
 * GlobalId, Vec3d, Color and similar objects with the ownership argument true; enum results cross
 * as ints and are cast. Equality, hashing and ordering are decided natively once the reference and
 * null shortcuts are passed, so two distinct wrappers can compare equal. Lifetime rests on
 * swigCPtr and swigCMemOwnBase: Dispose or the finalizer deletes the native agent at most once,
 * and only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;
/// <summary>
/// Implements IEquatable and IComparable so agents can be sorted and used as hash keys, with the
/// real comparison delegated to the native object through InternalEquals, InternalHashCode and
/// InternalCompare.
/// </summary>
public class Agent : IEquatable<Agent>, IComparable<Agent> {
  /// <summary>
  /// Native pointer held in a HandleRef tied to this wrapper, which keeps the wrapper reachable for
  /// the length of each native call so the finalizer cannot delete the agent mid-call; replaced by
  /// a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native agent on disposal; it is cleared before the
  /// delete so the delete can happen at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal, so only the binding layer creates wrappers; cMemoryOwn decides whether disposal
  /// deletes the native agent, so a pointer borrowed from elsewhere must arrive with false.
  /// </summary>
  internal Agent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an agent for passing to native calls; a null agent becomes a zero handle rather than
  /// throwing, which is what InternalEquals and InternalCompare forward when handed null.
  /// </summary>
  internal static HandleRef getCPtr(Agent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, taken only if Dispose() was never called; Dispose(bool) ignores the flag, so
  /// an owned native agent is still deleted here.
  /// </summary>
  ~Agent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit dispose skips a second pass through
    // Dispose(bool), which would find a zero handle and do nothing anyway.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper means two threads disposing the same agent cannot both pass the handle
    // check and both reach the delete.
    lock(this) {
      // A zero handle means already disposed, so repeated Dispose calls are no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Ownership is dropped before the native delete, so even if the delete throws, a later
          // call will not try to delete again.
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Agent(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the agent, so a non-owning
        // wrapper also lets go of its pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Equals(Agent other) {
    if (object.ReferenceEquals(this, other)) return true;
    // This goes through the overloaded operator, which settles the null case without a native
    // call: a.Equals(null) returns false and a.Equals(a) returned true just above, so only two
    // live, distinct wrappers reach InternalEquals.
    if (other == null) return false;
    return InternalEquals(other);
  }

  public override bool Equals(object other) {
    if (object.ReferenceEquals(this, other)) return true;
    Agent asObj = other as Agent;
    // Any argument that is not an Agent, null included, fails the as-cast and returns false.
    if (asObj == null) return false;
    return InternalEquals(asObj);
  }

  public static bool operator==(Agent firstAgent, Agent secondAgent) {
    if (object.ReferenceEquals(firstAgent, secondAgent)) return true;
    // The casts to object keep this from recursing into the operator: two nulls were already equal
    // via ReferenceEquals, exactly one null is unequal, and only two non-null wrappers reach the
    // native comparison.
    if (((object)firstAgent == null) || ((object)secondAgent == null)) return false;
    return firstAgent.InternalEquals(secondAgent);
  }

  public static bool operator!=(Agent firstAgent, Agent secondAgent) {
    return !(firstAgent == secondAgent);
  }

  public override int GetHashCode() {
    // The hash comes from the native side rather than from the managed reference, in keeping with
    // equality also being decided there.
    return InternalHashCode();
  }

  public int CompareTo(Agent other) {
    // Any agent sorts after null (returns 1); otherwise the sign follows the native
    // InternalCompare result.
    if (other == null) return 1;
    return InternalCompare(other);
  }

  public int GetId() {
    int ret = massmotionPINVOKE.Agent_GetId(swigCPtr);
    // Every native call in this class follows this pattern: the call runs first, then a pending
    // native exception, if present, is retrieved and thrown, so the caller never gets a value from
    // a failed call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists() {
    bool ret = massmotionPINVOKE.Agent_Exists(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetProfileId() {
    // A new managed GlobalId is built per call with ownership true; if the native call left an
    // exception, the wrapper just built is dropped and the exception thrown instead.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetProfileId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetPosition() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetPosition(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetHeading() {
    double ret = massmotionPINVOKE.Agent_GetHeading(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSpeed() {
    double ret = massmotionPINVOKE.Agent_GetSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetVelocity() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetVelocity(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDistanceTraveled() {
    double ret = massmotionPINVOKE.Agent_GetDistanceTraveled(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentMovement GetAgentMovement() {
    int ret = massmotionPINVOKE.Agent_GetAgentMovement(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum; C# accepts a value with no named member, so a
    // switch over the result should have a default branch.
    return (AgentMovement)ret;
  }

  public double GetDesiredUnconstrainedSpeed() {
    double ret = massmotionPINVOKE.Agent_GetDesiredUnconstrainedSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDesiredUnconstrainedSpeed(double desiredSpeed) {
    massmotionPINVOKE.Agent_SetDesiredUnconstrainedSpeed(swigCPtr, desiredSpeed);
    // Setters return nothing, so the pending-exception check is the only place a native error on
    // the new value would surface.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetCurrentMaxSpeed() {
    double ret = massmotionPINVOKE.Agent_GetCurrentMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetRadius() {
    double ret = massmotionPINVOKE.Agent_GetRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRadius(double radius) {
    massmotionPINVOKE.Agent_SetRadius(swigCPtr, radius);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetColor() {
    Color ret = new Color(massmotionPINVOKE.Agent_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color color) {
    // Color.getCPtr passes the handle of the caller's Color wrapper; no copy of the colour is made
    // on the managed side.
    massmotionPINVOKE.Agent_SetColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearColor() {
    massmotionPINVOKE.Agent_ClearColor(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasAvatar() {
    bool ret = massmotionPINVOKE.Agent_HasAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAvatar(Avatar pAvatar) {
    massmotionPINVOKE.Agent_SetAvatar(swigCPtr, Avatar.getCPtr(pAvatar));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Avatar GetAvatar() {
    IntPtr cPtr = massmotionPINVOKE.Agent_GetAvatar(swigCPtr);
    // Unlike the GlobalId and Vec3d getters, a zero pointer here becomes null rather than a
    // wrapper, so callers must null-check the result; HasAvatar can be asked first.
    Avatar ret = (cPtr == IntPtr.Zero) ? null : new Avatar(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetAvatar() {
    massmotionPINVOKE.Agent_ResetAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHeight(double height) {
    massmotionPINVOKE.Agent_SetHeight(swigCPtr, height);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetHeight() {
    double ret = massmotionPINVOKE.Agent_GetHeight(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LevelOfService GetLevelOfService() {
    // Same wrap-with-ownership pattern as the GlobalId getters, returning a new LevelOfService
    // each call.
    LevelOfService ret = new LevelOfService(massmotionPINVOKE.Agent_GetLevelOfService(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetTokenIds() {
    // The native side returns a SizedArray carrying a count and a block of item pointers.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Agent_GetTokenIds(swigCPtr);
    // The pending check runs before the block is read, so a failed call throws without touching
    // ret.items.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] buf = null;
    // Array.Resize on a null array allocates a fresh array of ret.size elements, which
    // Marshal.Copy then fills with pointers from ret.items.
    Array.Resize(ref buf, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, buf, 0, ret.size);
    // Each pointer becomes its own owned GlobalId; a native count of 2 yields a two-element list
    // in the order the native block held them.
    return buf.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public bool HasCurrentFloor() {
    bool ret = massmotionPINVOKE.Agent_HasCurrentFloor(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetCurrentFloorId() {
    // Builds a GlobalId from whatever pointer comes back with no zero check here, unlike
    // GetAvatar; the paired Has method is the wrapper-level way to ask first, and the
    // start-object, initial-goal, waypoint and network getters below follow the same shape.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetCurrentFloorId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStartObject() {
    bool ret = massmotionPINVOKE.Agent_HasStartObject(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetStartObjectId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetStartObjectId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasInitialGoal() {
    bool ret = massmotionPINVOKE.Agent_HasInitialGoal(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetInitialGoalId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetInitialGoalId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TaskType GetCurrentTaskType() {
    int ret = massmotionPINVOKE.Agent_GetCurrentTaskType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same unchecked int-to-enum cast as GetAgentMovement.
    return (TaskType)ret;
  }

  public bool HasCurrentGoal() {
    bool ret = massmotionPINVOKE.Agent_HasCurrentGoal(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCurrentTaskGoalId() {
    bool ret = massmotionPINVOKE.Agent_HasCurrentTaskGoalId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetCurrentGoalId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetCurrentGoalId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetCurrentTaskGoalIds() {
    // Same marshaling steps as GetTokenIds: read the count, copy that many pointers, wrap each as
    // an owned GlobalId.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Agent_GetCurrentTaskGoalIds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] buf = null;
    Array.Resize(ref buf, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, buf, 0, ret.size);
    return buf.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public bool HasTargetWaypoint() {
    bool ret = massmotionPINVOKE.Agent_HasTargetWaypoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetTargetWaypointId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetTargetWaypointId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LineSeg3d GetTargetWaypointGoalLine() {
    // Returns a new LineSeg3d wrapper with ownership true and no null case at this level.
    LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.Agent_GetTargetWaypointGoalLine(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPreviousWaypoint() {
    bool ret = massmotionPINVOKE.Agent_HasPreviousWaypoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetPreviousWaypointId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetPreviousWaypointId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetDirectionToTargetWaypoint() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetDirectionToTargetWaypoint(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetDirectionToTargetWaypointFrom(Vec3d point) {
    // The From variants take a caller-supplied point passed by its native handle, and call
    // separate native entry points from the variants that take no point.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetDirectionToTargetWaypointFrom(swigCPtr, Vec3d.getCPtr(point)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDistanceToTargetWaypoint() {
    double ret = massmotionPINVOKE.Agent_GetDistanceToTargetWaypoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDistanceToTargetWaypointFrom(Vec3d point) {
    double ret = massmotionPINVOKE.Agent_GetDistanceToTargetWaypointFrom(swigCPtr, Vec3d.getCPtr(point));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPathToTargetWaypoint() {
    // The parameterless and point-taking overloads of this method and of IsInOpenSpace each map to
    // their own numbered native entry point.
    bool ret = massmotionPINVOKE.Agent_HasPathToTargetWaypoint__SWIG_0(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPathToTargetWaypoint(Vec3d point) {
    bool ret = massmotionPINVOKE.Agent_HasPathToTargetWaypoint__SWIG_1(swigCPtr, Vec3d.getCPtr(point));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInOpenSpace() {
    bool ret = massmotionPINVOKE.Agent_IsInOpenSpace__SWIG_0(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInOpenSpace(Vec3d point) {
    bool ret = massmotionPINVOKE.Agent_IsInOpenSpace__SWIG_1(swigCPtr, Vec3d.getCPtr(point));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObstaclePoint GetClosestObstaclePoint(double searchRadius) {
    // searchRadius is passed through unchanged to bound the native search; a zero pointer comes
    // back as null rather than an ObstaclePoint, so callers must null-check.
    IntPtr cPtr = massmotionPINVOKE.Agent_GetClosestObstaclePoint(swigCPtr, searchRadius);
    ObstaclePoint ret = (cPtr == IntPtr.Zero) ? null : new ObstaclePoint(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObstaclePoint GetObstaclePointClosestTo(Vec3d point, double searchRadius) {
    IntPtr cPtr = massmotionPINVOKE.Agent_GetObstaclePointClosestTo(swigCPtr, Vec3d.getCPtr(point), searchRadius);
    ObstaclePoint ret = (cPtr == IntPtr.Zero) ? null : new ObstaclePoint(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObstaclePoint GetObstaclePointInDirection(Vec3d vDirection, double dSearchDistance) {
    // Same null-on-zero-pointer rule as the other obstacle queries, with the direction vector
    // passed by handle.
    IntPtr cPtr = massmotionPINVOKE.Agent_GetObstaclePointInDirection(swigCPtr, Vec3d.getCPtr(vDirection), dSearchDistance);
    ObstaclePoint ret = (cPtr == IntPtr.Zero) ? null : new ObstaclePoint(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetClosestOpenPoint(double searchRadius) {
    // Unlike the obstacle queries, this always returns a Vec3d wrapper, so there is no null to
    // check at this level.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetClosestOpenPoint(swigCPtr, searchRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetOpenPointClosestTo(Vec3d point, double searchRadius) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetOpenPointClosestTo(swigCPtr, Vec3d.getCPtr(point), searchRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetClosestPointWithPathToTargetWaypoint(double searchRadius) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetClosestPointWithPathToTargetWaypoint(swigCPtr, searchRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetPointWithPathToTargetWaypointClosestTo(Vec3d point, double searchRadius) {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Agent_GetPointWithPathToTargetWaypointClosestTo(swigCPtr, Vec3d.getCPtr(point), searchRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvailableSpace GetAvailableSpace(double maxRadius) {
    // maxRadius is passed through unchanged; the result is a new owned AvailableSpace wrapper each
    // call.
    AvailableSpace ret = new AvailableSpace(massmotionPINVOKE.Agent_GetAvailableSpace(swigCPtr, maxRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvailableSpace GetAvailableSpaceAround(Vec3d point, double maxRadius) {
    AvailableSpace ret = new AvailableSpace(massmotionPINVOKE.Agent_GetAvailableSpaceAround(swigCPtr, Vec3d.getCPtr(point), maxRadius), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddTaskAsActive(Task task) {
    // Passes the Task by its handle; AddTaskAsActive and AddTaskAsLast differ here only in which
    // native entry point they call.
    massmotionPINVOKE.Agent_AddTaskAsActive(swigCPtr, Task.getCPtr(task));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTaskAsLast(Task task) {
    massmotionPINVOKE.Agent_AddTaskAsLast(swigCPtr, Task.getCPtr(task));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearTasks() {
    massmotionPINVOKE.Agent_ClearTasks(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExitSimulation() {
    massmotionPINVOKE.Agent_ExitSimulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExitSimulationWithError(string errorMessage) {
    // The message travels as a new SizedArray built from the string, the same struct type that
    // carries arrays back from GetTokenIds.
    massmotionPINVOKE.Agent_ExitSimulationWithError(swigCPtr, new massmotionPINVOKE.SizedArray(errorMessage));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGoalDirectionOverride(Vec3d goalDirection) {
    massmotionPINVOKE.Agent_SetGoalDirectionOverride(swigCPtr, Vec3d.getCPtr(goalDirection));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearGoalDirectionOverride() {
    massmotionPINVOKE.Agent_ClearGoalDirectionOverride(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AssumeControl() {
    massmotionPINVOKE.Agent_AssumeControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MoveTo(Vec3d position) {
    // The three MoveTo overloads differ by argument count and each call its own numbered native
    // entry point; vectors go by handle, heading by value.
    massmotionPINVOKE.Agent_MoveTo__SWIG_0(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MoveTo(Vec3d position, Vec3d velocity) {
    massmotionPINVOKE.Agent_MoveTo__SWIG_1(swigCPtr, Vec3d.getCPtr(position), Vec3d.getCPtr(velocity));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MoveTo(Vec3d position, Vec3d velocity, double heading) {
    massmotionPINVOKE.Agent_MoveTo__SWIG_2(swigCPtr, Vec3d.getCPtr(position), Vec3d.getCPtr(velocity), heading);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AllowAdjustment() {
    massmotionPINVOKE.Agent_AllowAdjustment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisallowAdjustment() {
    massmotionPINVOKE.Agent_DisallowAdjustment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNextAgentMovement(AgentMovement movementType) {
    // The enum crosses as its int value, the reverse of the cast in GetAgentMovement.
    massmotionPINVOKE.Agent_SetNextAgentMovement(swigCPtr, (int)movementType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReleaseControl() {
    massmotionPINVOKE.Agent_ReleaseControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GiveToken(GlobalId tokenId) {
    // The token is passed by the GlobalId wrapper's handle, matching the ids GetTokenIds returns.
    massmotionPINVOKE.Agent_GiveToken(swigCPtr, GlobalId.getCPtr(tokenId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveToken(GlobalId tokenId) {
    massmotionPINVOKE.Agent_RemoveToken(swigCPtr, GlobalId.getCPtr(tokenId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasExitedWithSuccess() {
    bool ret = massmotionPINVOKE.Agent_HasExitedWithSuccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasExitedWithError() {
    bool ret = massmotionPINVOKE.Agent_HasExitedWithError(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNetwork() {
    bool ret = massmotionPINVOKE.Agent_HasNetwork(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetNetwork() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Agent_GetNetwork(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNetwork(GlobalId networkId) {
    // Passes the network id by handle; SetNetworkToGlobal and ResetNetwork take no id and call
    // their own entry points.
    massmotionPINVOKE.Agent_SetNetwork(swigCPtr, GlobalId.getCPtr(networkId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNetworkToGlobal() {
    massmotionPINVOKE.Agent_SetNetworkToGlobal(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetNetwork() {
    massmotionPINVOKE.Agent_ResetNetwork(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasElevatorTripDestinationStop() {
    bool ret = massmotionPINVOKE.Agent_HasElevatorTripDestinationStop(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorStop GetElevatorTripDestinationStop() {
    // Wrapped with ownership true and with no zero check, like the GlobalId getters;
    // HasElevatorTripDestinationStop can be asked first.
    ElevatorStop ret = new ElevatorStop(massmotionPINVOKE.Agent_GetElevatorTripDestinationStop(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public and callable with null directly, in which case getCPtr sends a zero handle to the
  /// native side; Equals and == filter out null and same-reference cases before calling here.
  /// </summary>
  public bool InternalEquals(Agent other) {
    bool ret = massmotionPINVOKE.Agent_InternalEquals(swigCPtr, Agent.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private, reached only through GetHashCode.
  /// </summary>
  private int InternalHashCode() {
    int ret = massmotionPINVOKE.Agent_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches the native side with a zero handle only when called directly with null; CompareTo
  /// answers the null case first with 1.
  /// </summary>
  public int InternalCompare(Agent other) {
    int ret = massmotionPINVOKE.Agent_InternalCompare(swigCPtr, Agent.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
