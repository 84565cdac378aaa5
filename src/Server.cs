namespace Pellenex.MassMotion {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Linq;
using global::System.Collections.Generic;

/// <summary>
/// Represents a location on the nav mesh where agents are served for a contact time, with optional
/// capacity limit, access tests and actions.
/// </summary>

public class Server : NetworkObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper is always given ownership of the upcast pointer. Deleting the Server pointer
  /// itself follows cMemoryOwn through swigCMemOwnDerived, so the two layers release their
  /// references independently.
  /// </summary>
  internal Server(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Server_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Server maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Server obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps concurrent Dispose calls from both reaching delete_Server.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // The flag is cleared before the delete, so a repeated call cannot delete the same
          // native Server twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Server(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, and later calls on this
        // object pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned the Server pointer, so the base reference is always
      // released.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Gets the sim object type identifier.
/// </summary>

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Server_GetTypeId(swigCPtr);
    // The native call reports errors by recording a pending exception rather than throwing. It
    // must be checked right after every call, before the result is used or returned.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The raw int is cast without validation; a value with no matching TypeId member still becomes
    // an enum value rather than an exception.
    return (TypeId)ret;
  }

/// <summary>
/// Sets the nav mesh geometry of the server.
/// </summary>
/// <remarks>
/// <p>Behaviour is undefined if the geometry does not belong to the environment's nav mesh.</p>
/// <p>Triggers compute if the geometry changes.</p>
/// </remarks>
/// <param name="geometry"> The nav mesh geometry. </param>

  public override void SetGeometry(Geometry geometry) {
    massmotionPINVOKE.Server_SetGeometry(swigCPtr, Geometry.getCPtr(geometry));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server has a contact time.
/// </summary>

  public bool HasContactTime() {
    bool ret = massmotionPINVOKE.Server_HasContactTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the contact time rules for the server.
/// </summary>
/// <remarks>
/// <p>A contact time rule consists of a set of agent tests, and an individual distribution.
/// The individual distribution is applicable to an agent if it passes all of the agent
/// tests in the rule. See GetContactTimeRuleTests, GetContactTimeRuleDurations.</p>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentTests"> A list of agent tests used to determine whether each rule is applicable to an agent. </param>
/// <param name="distributions"> A list of distributions to associate with each rule. </param>

  public void SetContactTimeRules(List<AgentTest> agentTests, List<Distribution> distributions) {
    // Each element is reduced to its native handle, and a null element becomes a zero handle. The
    // two lists are passed as separate arrays matched by position, so agentTests[i] and
    // distributions[i] form rule i. Keep both the same length and order.
    massmotionPINVOKE.Server_SetContactTimeRules(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<AgentTest>(agentTests, item => AgentTest.getCPtr(item).Handle), massmotionPINVOKE.SizedArray.FromObjects<Distribution>(distributions, item => Distribution.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets the contact time distribution.
/// </summary>
/// <remarks>
/// <p>The contact time distribution is used for agents that don't match any of the agent tests for contact time rules (see SetContactTimeRules).</p>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="durationDistribution"> The contact time distribution. </param>

  public void SetContactTime(Distribution durationDistribution) {
    massmotionPINVOKE.Server_SetContactTime(swigCPtr, Distribution.getCPtr(durationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clears the contact time.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>

  public void ClearContactTime() {
    massmotionPINVOKE.Server_ClearContactTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets a copy of the contact time rule agent tests.
/// </summary>

  public List<AgentTest> GetContactTimeRuleTests() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Server_GetContactTimeRuleTests(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The returned pointers are copied out ret.size at a time. A size of 0 gives an empty list.
    var array = new IntPtr[] {};
    Array.Resize(ref array, ret.size);
    Marshal.Copy(ret.items, array, 0, ret.size);
    // Each wrapper is created with ownership true, so disposing a list element deletes that native
    // copy and does not affect the server's rules.
    return array.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
  }

/// <summary>
/// Gets a copy of the contact time rule distributions.
/// </summary>

  public List<Distribution> GetContactTimeRuleDurations() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Server_GetContactTimeRuleDurations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same copy-out as GetContactTimeRuleTests. Each Distribution wrapper owns its native copy.
    var array = new IntPtr[] {};
    Array.Resize(ref array, ret.size);
    Marshal.Copy(ret.items, array, 0, ret.size);
    return array.Select(cPtr => new Distribution(cPtr, true)).ToList();
  }

/// <summary>
/// Gets the contact time distribution.
/// </summary>

  public Distribution GetContactTime() {
    // Unlike the list getters, this passes false as the ownership flag, so this wrapper's Dispose
    // does not delete the native distribution.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Server_GetContactTime(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets whether the server has a capacity limit.
/// </summary>

  public bool HasCapacityLimit() {
    bool ret = massmotionPINVOKE.Server_HasCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the server's capacity limit.
/// </summary>

  public int GetCapacityLimit() {
    int ret = massmotionPINVOKE.Server_GetCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the server's capacity limit with a fixed agent count.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentCount"> the number of agents that the server can hold. </param>

  public void SetFixedCapacityLimit(int agentCount) {
    massmotionPINVOKE.Server_SetFixedCapacityLimit(swigCPtr, agentCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets the server's capacity limit determined by a nav mesh geometry and an average agent dimension.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="averageAgentRadius"> the average agents radius expected to use the server. </param>

  public void SetAutoCapacityLimit(double averageAgentRadius) {
    massmotionPINVOKE.Server_SetAutoCapacityLimit(swigCPtr, averageAgentRadius);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server capacity limit measurement method is automatically calculated.
/// </summary>

  public bool IsAutoCapacityLimit() {
    bool ret = massmotionPINVOKE.Server_IsAutoCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Clears the capacity limit.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>

  public void ClearCapacityLimit() {
    massmotionPINVOKE.Server_ClearCapacityLimit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server has an access preferred test.
/// </summary>

  public bool HasAccessPreferredTest() {
    bool ret = massmotionPINVOKE.Server_HasAccessPreferredTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the server's currently set access preferred test.
/// </summary>

  public AgentTest GetAccessPreferredTest() {
    // Built with ownership false, as for the other single-object getters.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Server_GetAccessPreferredTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the access preferred test.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentTest"> The AgentTest to apply. </param>

  public void SetAccessPreferredTest(AgentTest agentTest) {
    massmotionPINVOKE.Server_SetAccessPreferredTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clears the access preferred test.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>

  public void ClearAccessPreferredTest() {
    massmotionPINVOKE.Server_ClearAccessPreferredTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server has an access required test.
/// </summary>

  public bool HasAccessRequiredTest() {
    bool ret = massmotionPINVOKE.Server_HasAccessRequiredTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the server's currently set access required test.
/// </summary>

  public AgentTest GetAccessRequiredTest() {
    // Built with ownership false, as for the other single-object getters.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.Server_GetAccessRequiredTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the access required test.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentTest"> The AgentTest to apply. </param>

  public void SetAccessRequiredTest(AgentTest agentTest) {
    massmotionPINVOKE.Server_SetAccessRequiredTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clears the access required test.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>

  public void ClearAccessRequiredTest() {
    massmotionPINVOKE.Server_ClearAccessRequiredTest(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server has a processed action.
/// </summary>

  public bool HasProcessedAction() {
    bool ret = massmotionPINVOKE.Server_HasProcessedAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets a copy of the server's processed action.
/// </summary>

  public AgentAction GetProcessedActionCopy() {
    // Built with ownership true, unlike the other single-object getters.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Server_GetProcessedActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the processed action.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentAction"> The AgentAction to set as the processed action. </param>

  public void SetProcessedAction(AgentAction agentAction) {
    massmotionPINVOKE.Server_SetProcessedAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets whether the server has a release action.
/// </summary>

  public bool HasReleaseAction() {
    bool ret = massmotionPINVOKE.Server_HasReleaseAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets a copy of the server's release action.
/// </summary>

  public AgentAction GetReleaseActionCopy() {
    // Built with ownership true, unlike the other single-object getters.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Server_GetReleaseActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the release action.
/// </summary>
/// <remarks>
/// <p>Triggers compute.</p>
/// </remarks>
/// <param name="agentAction"> The AgentAction to set as the release action. </param>

  public void SetReleaseAction(AgentAction agentAction) {
    massmotionPINVOKE.Server_SetReleaseAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
