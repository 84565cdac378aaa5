namespace Pellenex.MassMotion {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Linq;
using global::System.Collections.Generic;

/// <summary>
/// Represents a set of connected servers that are treated as a single gate, with logic for how agents may
/// pass through the gate.
/// </summary>

public class ServerAccess : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Same split as Server. The base wrapper always owns the upcast pointer, and swigCMemOwnDerived
  /// decides whether delete_ServerAccess runs.
  /// </summary>
  internal ServerAccess(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerAccess_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null ServerAccess maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(ServerAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // Cleared before the delete so a second pass cannot delete again.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerAccess(swigCPtr);
        }
        // A zeroed handle makes later Dispose calls skip straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Gets the sim object type identifier.
/// </summary>

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.ServerAccess_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast without validation; an unknown value still yields a TypeId.
    return (TypeId)ret;
  }

/// <summary>
/// Gets the agent trigger range for the server access.
/// </summary>

  public TriggerRange GetTriggerRange() {
    // Ownership flag false; disposing the returned range leaves the native one in place.
    TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.ServerAccess_GetTriggerRange(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the list of server IDs associated with this access system.
/// </summary>
/// <remarks>
/// <p>See SetServers.</p>
/// </remarks>

  public List<GlobalId> GetServers() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerAccess_GetServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // A size of 0 gives an empty list. Each GlobalId wrapper is created with ownership true and
    // owns its own copy.
    var array = new IntPtr[] {};
    Array.Resize(ref array, ret.size);
    Marshal.Copy(ret.items, array, 0, ret.size);
    return array.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

/// <summary>
/// Sets the agent trigger range for the server access.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="triggerRange"> The agent trigger range. </param>

  public void SetTriggerRange(TriggerRange triggerRange) {
    massmotionPINVOKE.ServerAccess_SetTriggerRange(swigCPtr, TriggerRange.getCPtr(triggerRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets the list of server IDs to associate with this access system.
/// </summary>
/// <remarks>
/// <p>Triggers compute. Will also trigger compute on the access system with the same id as the first
/// element of the input (if it exists).</p>
/// </remarks>
/// <param name="serverIds"> The list of server ids. </param>

  public void SetServers(List<GlobalId> serverIds) {
    // Order matters, because the first id also decides which other access system is recomputed. A
    // null entry becomes a zero handle.
    massmotionPINVOKE.ServerAccess_SetServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server access is cyclic.
/// </summary>

  public bool HasCycle() {
    bool ret = massmotionPINVOKE.ServerAccess_HasCycle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the cycle on-duration of the server access.
/// </summary>

  public int GetCycleOnDurationInSeconds() {
    // Durations are whole seconds; fractions cannot be expressed through this interface.
    int ret = massmotionPINVOKE.ServerAccess_GetCycleOnDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the cycle on-duration of the server access.
/// </summary>
/// <remarks>
/// <p>Triggers compute on change.</p>
/// </remarks>
/// <param name="durationInSeconds"> The cycle on-duration of the server access. </param>

  public void SetCycleOnDurationInSeconds(int durationInSeconds) {
    massmotionPINVOKE.ServerAccess_SetCycleOnDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the cycle off-duration of the server access.
/// </summary>

  public int GetCycleOffDurationInSeconds() {
    int ret = massmotionPINVOKE.ServerAccess_GetCycleOffDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the cycle off-duration of the server access.
/// </summary>
/// <remarks>
/// <p>Triggers compute on change.</p>
/// </remarks>
/// <param name="durationInSeconds"> The cycle off-duration of the server access. </param>

  public void SetCycleOffDurationInSeconds(int durationInSeconds) {
    massmotionPINVOKE.ServerAccess_SetCycleOffDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clears the server access cycle. If no cycle was previously set, this method has no effect.
/// </summary>

  public void ClearCycle() {
    massmotionPINVOKE.ServerAccess_ClearCycle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets the server access to receive a command to open the access point of all servers in the access. If a
/// command to open is already set, no command is issued.
/// </summary>
/// <remarks>
/// <p>Triggers compute if the previous command was closed.</p>
/// </remarks>
/// <param name="accessPoint"> The server access point to use. </param>

  public void SetCommandToOpen(ServerAccessPoint accessPoint) {
    // The enum is passed as its underlying int, so the native side sees the member's numeric
    // value.
    massmotionPINVOKE.ServerAccess_SetCommandToOpen(swigCPtr, (int)accessPoint);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets the server access to receive a command to close the access point of all servers in the access.
/// If a command to close is already set, no command is issued.
/// </summary>
/// <remarks>
/// <p>Triggers compute if the previous command was open.</p>
/// </remarks>
/// <param name="accessPoint"> The server access point to use. </param>

  public void SetCommandToClose(ServerAccessPoint accessPoint) {
    massmotionPINVOKE.ServerAccess_SetCommandToClose(swigCPtr, (int)accessPoint);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server access is receiving a command to open the access point of all of its servers.
/// </summary>

  public bool IsCommandToOpen() {
    bool ret = massmotionPINVOKE.ServerAccess_IsCommandToOpen(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets whether the server access is receiving a command to close all of its servers.
/// </summary>

  public bool IsCommandToClose() {
    bool ret = massmotionPINVOKE.ServerAccess_IsCommandToClose(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the access point that the current command applies to.
/// </summary>

  public ServerAccessPoint GetCommandAccessPoint() {
    int ret = massmotionPINVOKE.ServerAccess_GetCommandAccessPoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast back without validation; an unknown value still yields a ServerAccessPoint.
    return (ServerAccessPoint)ret;
  }

}

}
