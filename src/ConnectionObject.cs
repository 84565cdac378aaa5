/*
 * Wraps a native connection object so managed callers can read and change its direction, gating,
 * priority, goal lines, enter and exit actions, bank, perimeters, flow cap, delay distributions,
 * traversal type and local agent overrides. Each public method passes the stored handle to one
 * massmotionPINVOKE entry point. It then checks SWIGPendingException.Pending and rethrows any
 * error the native side recorded before returning. Values cross the boundary as bools, doubles,
 * ints cast to enums, or native pointers wrapped in new managed objects. After Dispose zeroes the
 * handle, later calls pass a zero handle.
 */
namespace Pellenex.MassMotion {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class ConnectionObject : WalkableObject {
  /// <summary>
  /// Handle to the native object as this class sees it. HandleRef keeps this wrapper from being
  /// collected while a native call that uses it is still running. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object through delete_ConnectionObject. It is kept
  /// apart from whatever the base class tracks for the upcast pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class always gets the pointer returned by ConnectionObject_SWIGSmartPtrUpcast, with
  /// true. This class keeps the original cPtr and records cMemoryOwn for its own delete.
  /// </summary>
  internal ConnectionObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ConnectionObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so passing null sends a null
  /// pointer to the native call.
  /// </summary>
  internal static HandleRef getCPtr(ConnectionObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A repeated call finds the zero handle and skips the delete. The flag is cleared before
  /// delete_ConnectionObject runs, so this wrapper deletes the native object at most once. The lock
  /// serializes concurrent Dispose calls on the same instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ConnectionObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level still held a live handle, so the base class always gets its
      // turn to release its own pointer.
      base.Dispose(disposing);
    }
  }

  public ConnectionObjectDirection GetDirection() {
    // The native int is cast straight to the enum with no range check. An unexpected value comes
    // through as an unnamed enum value, not an error.
    global::Pellenex.MassMotion.ConnectionObjectDirection ret = (global::Pellenex.MassMotion.ConnectionObjectDirection)massmotionPINVOKE.ConnectionObject_GetDirection(swigCPtr);
    // The same check follows every native call in this class. The native side records an error
    // instead of throwing across the boundary, and Retrieve turns it into a managed exception
    // here, so ret is discarded on failure.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LineSeg3d GetBallGoalLine() {
    // The native result is wrapped in a new LineSeg3d with true, the same kind of ownership flag
    // this class's constructor takes. Each call therefore yields a separate wrapper object.
    global::Pellenex.MassMotion.LineSeg3d ret = new global::Pellenex.MassMotion.LineSeg3d(massmotionPINVOKE.ConnectionObject_GetBallGoalLine(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LineSeg3d GetBoxGoalLine() {
    global::Pellenex.MassMotion.LineSeg3d ret = new global::Pellenex.MassMotion.LineSeg3d(massmotionPINVOKE.ConnectionObject_GetBoxGoalLine(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGated() {
    // Nothing is cached on the managed side, so each call reads the flag from native state.
    bool ret = massmotionPINVOKE.ConnectionObject_IsGated(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPriority() {
    // This wrapper does not consult HasPriority before the other priority getters return their
    // values. Callers that need to know whether priority is on should check it themselves.
    bool ret = massmotionPINVOKE.ConnectionObject_HasPriority(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionObjectDirection GetPriorityDirection() {
    global::Pellenex.MassMotion.ConnectionObjectDirection ret = (global::Pellenex.MassMotion.ConnectionObjectDirection)massmotionPINVOKE.ConnectionObject_GetPriorityDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetPriorityDistance() {
    double ret = massmotionPINVOKE.ConnectionObject_GetPriorityDistance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetPriorityCost() {
    double ret = massmotionPINVOKE.ConnectionObject_GetPriorityCost(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPriorityPrimaryYieldToSecondary() {
    bool ret = massmotionPINVOKE.ConnectionObject_IsPriorityPrimaryYieldToSecondary(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPriorityCommitWhenWaiting() {
    bool ret = massmotionPINVOKE.ConnectionObject_IsPriorityCommitWhenWaiting(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGated(bool gated) {
    // The bool goes by value to ConnectionObject_SetGated; no managed copy of the setting is kept.
    massmotionPINVOKE.ConnectionObject_SetGated(swigCPtr, gated);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(ConnectionObjectDirection direction) {
    // The enum is cast to its int value for the native call, and an out-of-range enum value is
    // passed through unchecked.
    massmotionPINVOKE.ConnectionObject_SetDirection(swigCPtr, (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisablePriority() {
    // Takes no arguments. SetPriorityDirection is the only other priority setter this class
    // exposes.
    massmotionPINVOKE.ConnectionObject_DisablePriority(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPriorityDirection(ConnectionObjectDirection direction) {
    massmotionPINVOKE.ConnectionObject_SetPriorityDirection(swigCPtr, (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matching getter does no presence check in managed code, so call this first when the caller
  /// must know whether an enter action is set.
  /// </summary>
  public bool HasBallEnterAction() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasBallEnterAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native pointer goes through instantiateConcreteAgentAction rather than a plain AgentAction
  /// constructor, so callers should handle the result through the AgentAction base type.
  /// </summary>
  public AgentAction GetBallEnterActionCopy() {
    // When wrapping the result, this passes true, as the goal-line, bank and perimeter getters
    // do.
    global::Pellenex.MassMotion.AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ConnectionObject_GetBallEnterActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBallEnterAction(AgentAction agentAction) {
    // Only the action's handle crosses to native code. This wrapper keeps no reference to
    // agentAction after the call.
    massmotionPINVOKE.ConnectionObject_SetBallEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasBallExitAction() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasBallExitAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetBallExitActionCopy() {
    global::Pellenex.MassMotion.AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ConnectionObject_GetBallExitActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBallExitAction(AgentAction agentAction) {
    massmotionPINVOKE.ConnectionObject_SetBallExitAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasBoxEnterAction() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasBoxEnterAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetBoxEnterActionCopy() {
    global::Pellenex.MassMotion.AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ConnectionObject_GetBoxEnterActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxEnterAction(AgentAction agentAction) {
    massmotionPINVOKE.ConnectionObject_SetBoxEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasBoxExitAction() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasBoxExitAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as the other action copy getters, from the box exit slot.
  /// </summary>
  public AgentAction GetBoxExitActionCopy() {
    global::Pellenex.MassMotion.AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ConnectionObject_GetBoxExitActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoxExitAction(AgentAction agentAction) {
    massmotionPINVOKE.ConnectionObject_SetBoxExitAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the actions, GetBank adds no presence check of its own, so callers should check this
  /// first.
  /// </summary>
  public bool HasBank() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasBank(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetBank() {
    // Wrapped with true, like the goal lines, giving a fresh GlobalId on each call.
    global::Pellenex.MassMotion.GlobalId ret = new global::Pellenex.MassMotion.GlobalId(massmotionPINVOKE.ConnectionObject_GetBank(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBank(GlobalId bankId) {
    // Passes only the id's handle; nothing is stored on the managed side.
    massmotionPINVOKE.ConnectionObject_SetBank(swigCPtr, GlobalId.getCPtr(bankId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetPerimeterCount() {
    // Reads the count directly from native code, without building the list that GetPerimeters
    // allocates.
    int ret = massmotionPINVOKE.ConnectionObject_GetPerimeterCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetPerimeters() {
    // SizedArray carries a count in size and a pointer in items to that many native item pointers.
    massmotionPINVOKE.SizedArray __ret = massmotionPINVOKE.ConnectionObject_GetPerimeters(swigCPtr);
    // Checked before __ret is touched, so a native failure throws before size or items are read.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] disposableArray = null;
      // Resizing a null array allocates a new one with exactly __ret.size slots. For example, size
      // 3 gives a three-element IntPtr array.
      Array.Resize(ref disposableArray, __ret.size);
      // Copies size pointers from the native buffer at items into the managed array, starting at
      // index 0.
      Marshal.Copy(__ret.items, disposableArray, 0, __ret.size);
      // Each pointer becomes its own GlobalId wrapper with true, in native order, so a size of 3
      // yields a List of three GlobalId objects. ToList forces the wrapping now instead of lazily.
      return disposableArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetPerimeters(List<GlobalId> perimeterIds) {
    // FromObjects packs each GlobalId's raw handle, in list order, into one SizedArray. The whole
    // list is sent in a single native call.
    massmotionPINVOKE.ConnectionObject_SetPerimeters(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(perimeterIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPerimeter(GlobalId perimeterId) {
    // Sends one id per call; use SetPerimeters to send a whole list at once.
    massmotionPINVOKE.ConnectionObject_AddPerimeter(swigCPtr, GlobalId.getCPtr(perimeterId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePerimeter(GlobalId perimeterId) {
    // Like AddPerimeter, this passes a single id handle to native code.
    massmotionPINVOKE.ConnectionObject_RemovePerimeter(swigCPtr, GlobalId.getCPtr(perimeterId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearPerimeters() {
    massmotionPINVOKE.ConnectionObject_ClearPerimeters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEnteringFlowCapped() {
    bool ret = massmotionPINVOKE.ConnectionObject_IsEnteringFlowCapped(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnteringFlowCap(FlowRateType metricType, double maxRate) {
    // The metric type and the rate always travel together in one call. GetEnteringFlowRateType and
    // GetEnteringFlowRateValue read them back separately.
    massmotionPINVOKE.ConnectionObject_SetEnteringFlowCap(swigCPtr, (int)metricType, maxRate);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlowRateType GetEnteringFlowRateType() {
    global::Pellenex.MassMotion.FlowRateType ret = (global::Pellenex.MassMotion.FlowRateType)massmotionPINVOKE.ConnectionObject_GetEnteringFlowRateType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetEnteringFlowRateValue() {
    double ret = massmotionPINVOKE.ConnectionObject_GetEnteringFlowRateValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearEnteringFlowCap() {
    // Takes no arguments; IsEnteringFlowCapped reports whether a cap is set.
    massmotionPINVOKE.ConnectionObject_ClearEnteringFlowCap(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasQueuingForceOnApproach() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasQueuingForceOnApproach(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetQueuingForceOnApproach(bool enabled) {
    massmotionPINVOKE.ConnectionObject_SetQueuingForceOnApproach(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasEntranceDelayDistribution() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasEntranceDelayDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Distribution GetEntranceDelayDistribution() {
    // Passes false to instantiateConcreteDistribution, whereas the goal-line, bank, perimeter and
    // action getters pass true. In the wrappers shown here, that flag decides whether Dispose
    // deletes the native object.
    global::Pellenex.MassMotion.Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.ConnectionObject_GetEntranceDelayDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEntranceDelayDistribution(Distribution delayDistribution) {
    // Only the distribution's handle is sent, so any Distribution subtype, such as
    // ConstantDistribution, can be passed.
    massmotionPINVOKE.ConnectionObject_SetEntranceDelayDistribution(swigCPtr, Distribution.getCPtr(delayDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearEntranceDelayDistribution() {
    massmotionPINVOKE.ConnectionObject_ClearEntranceDelayDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasExitDelayDistribution() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasExitDelayDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Distribution GetExitDelayDistribution() {
    // Wrapped with false, the same as GetEntranceDelayDistribution.
    global::Pellenex.MassMotion.Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.ConnectionObject_GetExitDelayDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExitDelayDistribution(Distribution delayDistribution) {
    massmotionPINVOKE.ConnectionObject_SetExitDelayDistribution(swigCPtr, Distribution.getCPtr(delayDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearExitDelayDistribution() {
    massmotionPINVOKE.ConnectionObject_ClearExitDelayDistribution(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentTraversalType GetAgentTraversalType() {
    // Cast without a range check, as in GetDirection.
    global::Pellenex.MassMotion.AgentTraversalType ret = (global::Pellenex.MassMotion.AgentTraversalType)massmotionPINVOKE.ConnectionObject_GetAgentTraversalType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentTraversalType(AgentTraversalType traversalType) {
    // The enum is sent as its int value.
    massmotionPINVOKE.ConnectionObject_SetAgentTraversalType(swigCPtr, (int)traversalType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIgnoreBarriers() {
    // Reads the flag fresh from native state on each call, as the other Is and Has queries do.
    bool ret = massmotionPINVOKE.ConnectionObject_IsIgnoreBarriers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreBarriers(bool enabled) {
    massmotionPINVOKE.ConnectionObject_SetIgnoreBarriers(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIgnoreNeighbors() {
    bool ret = massmotionPINVOKE.ConnectionObject_IsIgnoreNeighbors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreNeighbors(bool enabled) {
    massmotionPINVOKE.ConnectionObject_SetIgnoreNeighbors(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasLocalAgentBodyRadius() {
    // The local body radius has Has, Get, Set and Clear calls. The getter adds no presence check
    // of its own.
    bool ret = massmotionPINVOKE.ConnectionObject_HasLocalAgentBodyRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearLocalAgentBodyRadius() {
    massmotionPINVOKE.ConnectionObject_ClearLocalAgentBodyRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLocalAgentBodyRadius() {
    double ret = massmotionPINVOKE.ConnectionObject_GetLocalAgentBodyRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalAgentBodyRadius(double agentRadius) {
    massmotionPINVOKE.ConnectionObject_SetLocalAgentBodyRadius(swigCPtr, agentRadius);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasLocalDirectionBias() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasLocalDirectionBias(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentDirectionBias GetLocalDirectionBias() {
    // The native int is cast to AgentDirectionBias unchecked.
    global::Pellenex.MassMotion.AgentDirectionBias ret = (global::Pellenex.MassMotion.AgentDirectionBias)massmotionPINVOKE.ConnectionObject_GetLocalDirectionBias(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLocalSpeedDensityStandard() {
    bool ret = massmotionPINVOKE.ConnectionObject_HasLocalSpeedDensityStandard(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SpeedDensityStandard GetLocalSpeedDensityStandard() {
    // The native int is cast to SpeedDensityStandard unchecked.
    global::Pellenex.MassMotion.SpeedDensityStandard ret = (global::Pellenex.MassMotion.SpeedDensityStandard)massmotionPINVOKE.ConnectionObject_GetLocalSpeedDensityStandard(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLocalAgentMaxSpeed() {
    // This class exposes only a presence check for a local agent max speed.
    bool ret = massmotionPINVOKE.ConnectionObject_HasLocalAgentMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
