/*
 * Wraps a native gate-state agent test that holds a list of gated object ids, a logic quantifier,
 * a direction and an agent access setting. Each constructor creates the native object, gives an
 * upcast pointer to the AgentTest base and keeps its own pointer for the calls declared here.
 * Getters and setters pass enums as int and lists as SizedArray. Every call checks
 * massmotionPINVOKE.SWIGPendingException afterwards, so a native error surfaces as a thrown
 * exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class GateStateTest : AgentTest {
  /// <summary>
  /// This handle is separate from the base class's handle: it points at the derived native object,
  /// while the base holds the pointer returned by GateStateTest_SWIGSmartPtrUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives true for ownership of the upcast pointer, while cMemoryOwn governs
  /// only the derived pointer kept here, so Dispose deals with two handles.
  /// </summary>
  internal GateStateTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.GateStateTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GateStateTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the derived native object first, then calls base.Dispose inside the same lock so the
  /// upcast handle is released too. The base finalizer reaches this override because Dispose(bool)
  /// is virtual.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_GateStateTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has already wrapped the
  /// returned pointer.
  /// </summary>
  public GateStateTest(GlobalId gatedObjectId) : this(massmotionPINVOKE.new_GateStateTest__SWIG_0(GlobalId.getCPtr(gatedObjectId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list item is turned into its raw handle through GlobalId.getCPtr, so a null entry is
  /// passed as IntPtr.Zero.
  /// </summary>
  public GateStateTest(List<GlobalId> gatedObjectIds) : this(massmotionPINVOKE.new_GateStateTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(gatedObjectIds, (item) => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateTest(GlobalId gatedObjectId, LogicQuantifier logicType, GateStateDirection directionType, AgentAccess agentAccess) : this(massmotionPINVOKE.new_GateStateTest__SWIG_2(GlobalId.getCPtr(gatedObjectId), (int)logicType, (int)directionType, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateTest(List<GlobalId> gatedObjectIds, LogicQuantifier logicType, GateStateDirection directionType, AgentAccess agentAccess) : this(massmotionPINVOKE.new_GateStateTest__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(gatedObjectIds, (item) => GlobalId.getCPtr(item).Handle), (int)logicType, (int)directionType, (int)agentAccess), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateTest(GateStateTest gateStateTest) : this(massmotionPINVOKE.new_GateStateTest__SWIG_4(GateStateTest.getCPtr(gateStateTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.GateStateTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetGatedObjects() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.GateStateTest_GetGatedObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Copies ret.size pointers out of native memory and wraps each one as an owning GlobalId. For
    // example, size 3 gives three GlobalId objects, and size 0 gives an empty list.
    IntPtr[] intermediateClassVector = new IntPtr[ret.size];
    Marshal.Copy(ret.items, intermediateClassVector, 0, ret.size);
    return new List<GlobalId>(intermediateClassVector.Select(cPtr => new GlobalId(cPtr, true)));
  }

  public void SetGatedObjects(List<GlobalId> gatedObjectIds) {
    massmotionPINVOKE.GateStateTest_SetGatedObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(gatedObjectIds, (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogicQuantifier GetLogicQuantifier() {
    // The int from native code is cast without a range check, so a value outside LogicQuantifier's
    // named members still comes back as that number.
    LogicQuantifier ret = (LogicQuantifier)massmotionPINVOKE.GateStateTest_GetLogicQuantifier(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLogicQuantifier(LogicQuantifier logicType) {
    massmotionPINVOKE.GateStateTest_SetLogicQuantifier(swigCPtr, (int)logicType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GateStateDirection GetGateStateDirection() {
    GateStateDirection ret = (GateStateDirection)massmotionPINVOKE.GateStateTest_GetGateStateDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGateStateDirection(GateStateDirection directionType) {
    massmotionPINVOKE.GateStateTest_SetGateStateDirection(swigCPtr, (int)directionType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentAccess GetAgentAccess() {
    AgentAccess ret = (AgentAccess)massmotionPINVOKE.GateStateTest_GetAgentAccess(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAccess(AgentAccess agentAccess) {
    massmotionPINVOKE.GateStateTest_SetAgentAccess(swigCPtr, (int)agentAccess);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The cloned pointer is passed to instantiateConcreteAgentTest with ownership flag true, and
    // the result is typed as AgentTest, so callers need a cast to reach the members declared here.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.GateStateTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
