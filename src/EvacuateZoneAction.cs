namespace Pellenex.MassMotion {
/// <summary>
/// Agent action that, when taken, evacuates agent to given zone 
/// </summary>
public class EvacuateZoneAction : AgentAction {
  /// <summary>
  /// Native pointer for this level of the hierarchy. The base class keeps its own upcast pointer
  /// separately.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always handed ownership of the upcast pointer. swigCMemOwnDerived records whether
  /// this wrapper must also delete the derived native object, and both are released in Dispose.
  /// </summary>
  internal  EvacuateZoneAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EvacuateZoneAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(EvacuateZoneAction obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked so an explicit Dispose and the finalizer cannot both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // The flag is cleared before the delete, so a repeated call cannot free the object
          // twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EvacuateZoneAction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base always releases its own pointer
      // after this level has released its own.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructor.
/// - <paramref name="zoneId">The Id of the zone that we will try to evacuate to.</paramref>
/// </summary>

  public EvacuateZoneAction(GlobalId zoneId) : this(massmotionPINVOKE.new_EvacuateZoneAction__SWIG_0(GlobalId.getCPtr(zoneId)), true) {
    // Native failures are recorded as a pending exception rather than crossing the boundary. It
    // must be rethrown straight after each call, before any result is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor.
/// - <paramref name="zoneId">The Id of the zone that we will try to evacuate to.</paramref>
/// - <paramref name="eraseRouteHistory">Whether the history of routes followed by the agent is erased or kept after the activation of route tracking.</paramref>
/// </summary>

  public EvacuateZoneAction(GlobalId zoneId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_EvacuateZoneAction__SWIG_1(GlobalId.getCPtr(zoneId), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public EvacuateZoneAction(EvacuateZoneAction evacuateZoneAction) : this(massmotionPINVOKE.new_EvacuateZoneAction__SWIG_2(EvacuateZoneAction.getCPtr(evacuateZoneAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets type id of AgentAction.
/// - <returns>AgentActionTypeId.</returns>
/// </summary>

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.EvacuateZoneAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the flag controlling route history erasure.
/// - <returns>Flag controlling route history erasure.</returns>
/// </summary>

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.EvacuateZoneAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the route history erasure flag.
/// - <paramref name="eraseRouteHistory"> Erase path history on agent action activation flag</paramref>
/// </summary>

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.EvacuateZoneAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Get the zone Id to which this action will evacuate agents.
/// </summary>

  public GlobalId GetZone() {
    // The returned wrapper owns its native id and frees it when disposed or finalized,
    // independently of this action.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EvacuateZoneAction_GetZone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set the zone Id to which this action will evacuate agents.
/// </summary>

  public void SetZone(GlobalId zoneId) {
    massmotionPINVOKE.EvacuateZoneAction_SetZone(swigCPtr, GlobalId.getCPtr(zoneId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clone function.
/// - <returns>Boost shared pointer to AgentAction instance created by clone.</returns>
/// </summary>

  public override AgentAction Clone() {
    // The cloned action is wrapped with an ownership flag of true, like the id returned by
    // GetZone.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.EvacuateZoneAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
