namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class represents the gate access object in MassMotion.</para>
/// </summary>
public class GateAccess : SimObject {
  /// <summary>
  /// Native pointer of this derived type, separate from the upcast handle held by SimObject.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle (true). cMemoryOwn only controls whether
  /// delete_GateAccess runs for this pointer.
  /// </summary>
  internal GateAccess(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.GateAccess_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null gate gives a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GateAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock and zeroing the handle make repeated Dispose calls no-ops. The flag is
    // cleared before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_GateAccess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Gets the TypeId of the object . Refer to <see cref="TypeId"/> for further details.</para>
  /// </summary>
  /// <returns>
  /// <para>The unique TypeId.</para>
  /// </returns>
  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.GateAccess_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  /// <summary>
  /// <para>Gets the triggering limitations of an object. Refer to <see cref="TriggerRange"/> for further details.</para>
  /// </summary>
  /// <returns>
  /// <para>The range to trigger the object.</para>
  /// </returns>
  public TriggerRange GetTriggerRange() {
    // The ownership flag passed is false, so the returned wrapper is not marked as owning the
    // native trigger range.
    TriggerRange ret = (massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.GateAccess_GetTriggerRange(swigCPtr), false));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Sets the triggering limitations of an object. Refer to <see cref="TriggerRange"/> for further details.</para>
  /// </summary>
  /// <param name="triggerRange">
  /// <para>The new triggering limitations.</para>
  /// </param>
  public void SetTriggerRange(TriggerRange triggerRange) {
    // A null triggerRange is passed as a zero handle.
    massmotionPINVOKE.GateAccess_SetTriggerRange(swigCPtr, TriggerRange.getCPtr(triggerRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Checks if this object has an associated agent test (i.e. a test that an individual has to pass to proceed).</para>
  /// </summary>
  /// <returns>
  /// <para>Whether this object has an agent test associated with it.</para>
  /// </returns>
  public bool HasAgentTest() {
    bool ret = massmotionPINVOKE.GateAccess_HasAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Gets the agent test (i.e. a condition that individuals have to pass to proceed).</para>
  /// </summary>
  /// <returns>
  /// <para>The agent test assocaited with this object.</para>
  /// </returns>
  public AgentTest GetAgentTest() {
    // Wraps whatever pointer the native call returns, with ownership false. HasAgentTest reports
    // whether a test is set at all.
    AgentTest ret = (massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.GateAccess_GetAgentTest(swigCPtr), false));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Sets an agent test (i.e. a test that an individual has to pass to proceed).</para>
  /// </summary>
  /// <param name="agentTest">
  /// <para>The agent test to impose.</para>
  /// </param>
  public void SetAgentTest(AgentTest agentTest) {
    // A null agentTest is passed as a zero handle. ClearAgentTest is the explicit way to remove a
    // test.
    massmotionPINVOKE.GateAccess_SetAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Removes the agent test impsed on the given object.</para>
  /// </summary>
  public void ClearAgentTest() {
    massmotionPINVOKE.GateAccess_ClearAgentTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Gets the list of gated objects, a gate access also contains a list of access ID objects,
  ///         when agents are allowed to go through, the linked objects will be affected.</para>
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetGatedObjects() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.GateAccess_GetGatedObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    // Each ID is wrapped as an owning GlobalId (true). An empty native list gives an empty list.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// <para>Sets the list of gated objects, a gate access also contains a list of access ID objects,
  ///         when agents are allowed to go through, the linked objects will be affected.</para>
  /// </summary>
  /// <param name="gatedObjectIds">
  /// <para>New list of gated objects.</para>
  /// </param>
  public void SetGatedObjects(System.Collections.Generic.List<GlobalId> gatedObjectIds) {
    // The whole list is passed in order as raw handles, and a null entry becomes a zero handle.
    massmotionPINVOKE.GateAccess_SetGatedObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((gatedObjectIds), (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Indicates whether there is a cycle defined to open and close a gate.</para>
  /// </summary>
  /// <returns>
  /// <para>Returns true if cycle is enabled, false otherwise.</para>
  /// </returns>
  public bool HasCycle() {
    bool ret = massmotionPINVOKE.GateAccess_HasCycle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Returns the length of a gate cycle "on" state in seconds.</para>
  /// </summary>
  /// <returns>
  /// <para>Returns the length of cycle "on" state in seconds.</para>
  /// </returns>
  public int GetCycleOnDurationInSeconds() {
    // Whole seconds only. With an on state of 30 and an off state of 60, one full open and close
    // cycle spans 90 seconds.
    int ret = massmotionPINVOKE.GateAccess_GetCycleOnDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Sets the lenght of a gate cycle "on" state in seconds.</para>
  /// </summary>
  /// <param name="durationInSeconds">
  /// <para>The new lenght of cycle "on" state in seconds.</para>
  /// </param>
  public void SetCycleOnDurationInSeconds(int durationInSeconds) {
    // The value goes to native code unchanged, with no range check on this side.
    massmotionPINVOKE.GateAccess_SetCycleOnDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Returns the length of a gate cycle "off" state in seconds.</para>
  /// </summary>
  /// <returns>
  /// <para>The length of cycle "off" state in seconds.</para>
  /// </returns>
  public int GetCycleOffDurationInSeconds() {
    int ret = massmotionPINVOKE.GateAccess_GetCycleOffDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Sets the lenght of a gate cycle "off" state in seconds.</para>
  /// </summary>
  /// <param name="durationInSeconds">
  /// <para>The new length of gate cycle "off" state in seconds.</para>
  /// </param>
  public void SetCycleOffDurationInSeconds(int durationInSeconds) {
    // The value goes to native code unchanged. With the on duration, it sets the length of one
    // cycle: on plus off.
    massmotionPINVOKE.GateAccess_SetCycleOffDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Removes the cycle on-off timers. This stops gates opening or closing on a timer
  /// in the model. In order for the gate control to work again, a new cycle must be set.
  /// Calling this function is the same as calling <see cref="GateAccess.SetCycleOnDurationInSeconds(int)"/> and
  /// <see cref="GateAccess.SetCycleOffDurationInSeconds(int)"/> with (0, 0) inputs respectively.</para>
  /// </summary>
  public void ClearCycle() {
    massmotionPINVOKE.GateAccess_ClearCycle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the gate to be in a commanded open state with given direction.</para>
  /// </summary>
  /// <param name="direction">
  /// <para>The direction in which gate is opened.</para>
  /// </param>
  /// <remarks>
  /// <para>Within the context of a method in a TimerPrototypeController, this method will set the
  ///         corresponding underlying gate object's explicit open/close status in the timer's Apply method. The gate will
  ///         stay open during the frame where the timer was applied and will revert back to its normal operation possibly
  ///         reopening/reclosing on subsequent frames.</para>
  /// </remarks>
  public void SetCommandToOpen(ConnectionObjectDirection direction) {
    // The enum is passed as its underlying int.
    massmotionPINVOKE.GateAccess_SetCommandToOpen(swigCPtr, (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the gate to be in a commanded close state.</para>
  /// </summary>
  /// <param name="direction">
  /// <para>The direction in which gate is closed.</para>
  /// </param>
  /// <remarks>
  /// <para>Within the context of a method in a TimerPrototypeController, this method will set the
  ///         corresponding underlying gate object's explicit open/close status in the timer's Apply method. The gate will
  ///         stay closed during the frame where the timer was applied and will revert back to its normal operation possibly
  ///         reopening/reclosing on subsequent frames.</para>
  /// </remarks>
  public void SetCommandToClose(ConnectionObjectDirection direction) {
    // The enum is passed as its underlying int, the same way as for the open command.
    massmotionPINVOKE.GateAccess_SetCommandToClose(swigCPtr, (int)direction);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Returns whether the gate is currently commanded to be in an open state.</para>
  /// </summary>
  public bool IsCommandToOpen() {
    // Read independently of IsCommandToClose. Use GetCommandDirection to learn which way the gate
    // is commanded open.
    bool ret = massmotionPINVOKE.GateAccess_IsCommandToOpen(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Returns whether the gate is currently commanded to be in a closed state.</para>
  /// </summary>
  public bool IsCommandToClose() {
    bool ret = massmotionPINVOKE.GateAccess_IsCommandToClose(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Returns the current commanded direction of the gate. If the gate is commanded neither to open
  ///         nor closed, then returns ConnectionObjectDirection.Unknown.</para>
  /// </summary>
  /// <returns>
  /// <para>Returns the commanded direction of the gate.</para>
  /// </returns>
  /// <remarks>
  /// <para>This, in conjunction with commanded open/close state can be used to check whether AND in which
  ///         direction the gate is currently commanded to be open.</para>
  /// </remarks>
  public ConnectionObjectDirection GetCommandDirection() {
    // The cast does not validate, so a native value outside ConnectionObjectDirection still comes
    // back as that number.
    int ret = massmotionPINVOKE.GateAccess_GetCommandDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionObjectDirection)ret;
  }
}
}
