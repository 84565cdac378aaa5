/*
 * Exposes a native server-state agent test as a managed AgentTest. The server list, a
 * LogicQuantifier, a ServerAccessPoint and an AgentAccess value are all held natively and read or
 * replaced through massmotionPINVOKE. Constructors accept one server or a list, with or without
 * the three enum settings, or copy another test. Ownership follows the same two-handle scheme as
 * the other wrappers, and each public call rethrows any exception the native side left pending.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ServerStateTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ServerStateTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerStateTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null test yields a zero handle, and that handle is what the copy constructor passes on when
  /// given null.
  /// </summary>
  internal static HandleRef getCPtr(ServerStateTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwnDerived before delete_ServerStateTest and zeroing the handle afterwards
  /// keeps a repeated Dispose from deleting twice. The lock serialises concurrent calls.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerStateTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ServerStateTest(GlobalId serverId) : this(massmotionPINVOKE.new_ServerStateTest__SWIG_0(GlobalId.getCPtr(serverId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerStateTest(System.Collections.Generic.List<GlobalId> serverIds) : this(massmotionPINVOKE.new_ServerStateTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each enum argument crosses the boundary as its underlying int value.
  /// </summary>
  public ServerStateTest(GlobalId serverId, LogicQuantifier logicType, ServerAccessPoint accessPoint, AgentAccess agentAccess) : this(massmotionPINVOKE.new_ServerStateTest__SWIG_2(GlobalId.getCPtr(serverId), (int)logicType, (int)accessPoint, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerStateTest(System.Collections.Generic.List<GlobalId> serverIds, LogicQuantifier logicType, ServerAccessPoint accessPoint, AgentAccess agentAccess) : this(massmotionPINVOKE.new_ServerStateTest__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle), (int)logicType, (int)accessPoint, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerStateTest(ServerStateTest serverStateTest) : this(massmotionPINVOKE.new_ServerStateTest__SWIG_4(ServerStateTest.getCPtr(serverStateTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.ServerStateTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetServers() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerStateTest_GetServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    // For a ret.size of 3, three pointers are copied out of ret.items, and each becomes a separate
    // GlobalId created with true as its ownership flag.
    Array.Resize<System.IntPtr>(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetServers(System.Collections.Generic.List<GlobalId> serverIds) {
    // The list is flattened into an array of raw GlobalId handles before the native setter runs.
    massmotionPINVOKE.ServerStateTest_SetServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogicQuantifier GetLogicQuantifier() {
    // The cast back to LogicQuantifier does not check the int against the enum's defined members,
    // so an unrecognised native value passes through unchanged.
    LogicQuantifier ret = (LogicQuantifier)massmotionPINVOKE.ServerStateTest_GetLogicQuantifier(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLogicQuantifier(LogicQuantifier logicType) {
    massmotionPINVOKE.ServerStateTest_SetLogicQuantifier(swigCPtr, (int)logicType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerAccessPoint GetServerAccessPoint() {
    ServerAccessPoint ret = (ServerAccessPoint)massmotionPINVOKE.ServerStateTest_GetServerAccessPoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetServerAccessPoint(ServerAccessPoint accessPoint) {
    massmotionPINVOKE.ServerStateTest_SetServerAccessPoint(swigCPtr, (int)accessPoint);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAccess GetAgentAccess() {
    AgentAccess ret = (AgentAccess)massmotionPINVOKE.ServerStateTest_GetAgentAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAccess(AgentAccess agentAccess) {
    massmotionPINVOKE.ServerStateTest_SetAgentAccess(swigCPtr, (int)agentAccess);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The clone comes back typed as the base AgentTest. It is created with true as its ownership
    // flag, the same flag the public constructors use.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.ServerStateTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
