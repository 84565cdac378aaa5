/*
 * Wraps a native agent test that combines two child tests under a BooleanOperator. Calls that read
 * or replace either child, or change the operator, are forwarded through its own native pointer.
 * The AgentTest base keeps a second, upcast pointer of its own, and Dispose frees this class's
 * pointer before the base's. Single-child getters resolve the concrete AgentTest subtype without
 * taking ownership. The list getter and Clone return wrappers the caller owns. A native error left
 * pending by any call is rethrown after the call returns.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class CompoundTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn applies to swigCPtr alone; the base is always told it owns the upcast pointer.
  /// </summary>
  internal CompoundTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CompoundTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompoundTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock covers both releases, and a second call finds swigCPtr zero and skips straight to the
  /// base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CompoundTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native compound is created and wrapped as owning before the exception check; a null child
  /// test is sent as a zero handle.
  /// </summary>
  public CompoundTest(AgentTest firstAgentTest, AgentTest secondAgentTest, BooleanOperator booleanType) : this(massmotionPINVOKE.new_CompoundTest__SWIG_0(AgentTest.getCPtr(firstAgentTest), AgentTest.getCPtr(secondAgentTest), (int)booleanType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes an independent native copy of the given compound, which the new wrapper owns.
  /// </summary>
  public CompoundTest(CompoundTest compoundTest) : this(massmotionPINVOKE.new_CompoundTest__SWIG_1(CompoundTest.getCPtr(compoundTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.CompoundTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTestCount() {
    int ret = massmotionPINVOKE.CompoundTest_GetChildTestCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentTest> GetChildTests() {
    IntPtr[] retArray;
    {
      var arraySizedArray = massmotionPINVOKE.CompoundTest_GetChildTests(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
      // The copy reads exactly size handles; a size of zero gives an empty list.
      retArray = new IntPtr[arraySizedArray.size]; Marshal.Copy(arraySizedArray.items, retArray, 0, arraySizedArray.size);
    }
    // Elements are plain AgentTest wrappers that own their pointers, not concrete subtypes.
    return retArray.Select(cPtr => {
      return new AgentTest(cPtr, true);}).ToList();
  }

  public override AgentTest GetChildTest(int testIndex) {
    // Non-owning wrapper of the concrete subtype; disposing it does not delete the child from the
    // compound.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.CompoundTest_GetChildTest(swigCPtr, testIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTest GetFirstChildTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.CompoundTest_GetFirstChildTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFirstChildTest(AgentTest agentTest) {
    // Passes the argument's native pointer, a zero handle when the argument is null.
    massmotionPINVOKE.CompoundTest_SetFirstChildTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentTest GetSecondChildTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.CompoundTest_GetSecondChildTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSecondChildTest(AgentTest agentTest) {
    massmotionPINVOKE.CompoundTest_SetSecondChildTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public BooleanOperator GetBooleanOperator() {
    BooleanOperator ret = (BooleanOperator)massmotionPINVOKE.CompoundTest_GetBooleanOperator(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBooleanOperator(BooleanOperator booleanType) {
    massmotionPINVOKE.CompoundTest_SetBooleanOperator(swigCPtr, (int)booleanType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The clone is owned by the returned wrapper, unlike the child getters.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.CompoundTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
