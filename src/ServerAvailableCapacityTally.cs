namespace Pellenex.MassMotion {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Linq;
using global::System.Collections.Generic;

/// <summary>
/// Represents a tally of the total available agent capacity among a group of servers.
/// </summary>

public class ServerAvailableCapacityTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base Tally always owns the upcast pointer. swigCMemOwnDerived alone decides whether this
  /// tally is deleted.
  /// </summary>
  internal ServerAvailableCapacityTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerAvailableCapacityTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null tally maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ServerAvailableCapacityTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock plus clearing the flag before delete ensures delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerAvailableCapacityTally(swigCPtr);
        }
        // Later Dispose calls see a zero handle and only reach the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructs a ServerAvailableCapacityTally with a single server id. If the server id is invalid,
/// undefined values occur.
/// </summary>
/// <param name="serverId"> The server id. </param>

  public ServerAvailableCapacityTally(GlobalId serverId) : this(massmotionPINVOKE.new_ServerAvailableCapacityTally__SWIG_0(GlobalId.getCPtr(serverId)), true) {
    // This check runs after the chained constructor has already wrapped the returned pointer with
    // ownership true.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructs a ServerAvailableCapacityTally with a list of server ids. If any of the server ids are
/// invalid, undefined values occur.
/// </summary>
/// <param name="serverIds"> The list of server ids. </param>

  public ServerAvailableCapacityTally(List<GlobalId> serverIds) : this(massmotionPINVOKE.new_ServerAvailableCapacityTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle)), true) {
    // Null entries in serverIds become zero handles.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public ServerAvailableCapacityTally(ServerAvailableCapacityTally serverAvailableCapacityTally) : this(massmotionPINVOKE.new_ServerAvailableCapacityTally__SWIG_2(ServerAvailableCapacityTally.getCPtr(serverAvailableCapacityTally)), true) {
    // A null source is passed to the native copy as a zero handle.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    int ret = massmotionPINVOKE.ServerAvailableCapacityTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast without validation; an unknown value still yields a TallyTypeId.
    return (TallyTypeId)ret;
  }

/// <summary>
/// Gets the list of server ids that this class will tally the available capacity of.
/// </summary>
/// <remarks>
/// <p>See SetServers(List&lt;GlobalId&gt;).</p>
/// </remarks>

  public List<GlobalId> GetServers() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerAvailableCapacityTally_GetServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // An empty native array gives an empty list. Each GlobalId is created with ownership true.
    var array = new IntPtr[] {};
    Array.Resize(ref array, ret.size);
    Marshal.Copy(ret.items, array, 0, ret.size);
    return array.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

/// <summary>
/// Modifies the list of server ids to tally.
/// </summary>
/// <remarks>
/// <p>If the list of server ids is empty, the tally result is 0.</p>
/// </remarks>
/// <param name="serverIds"> The list of server ids. </param>

  public void SetServers(List<GlobalId> serverIds) {
    // Null entries become zero handles.
    massmotionPINVOKE.ServerAvailableCapacityTally_SetServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // Built with ownership true and returned as the base Tally type.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.ServerAvailableCapacityTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
