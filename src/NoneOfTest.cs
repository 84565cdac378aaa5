/*
 * Wraps a native agent test that holds an ordered list of child AgentTest objects. It can be built
 * from two tests, from a list, or as a copy of another NoneOfTest. It mirrors NoneOfFilter call
 * for call, with every operation forwarded through massmotionPINVOKE and native errors rethrown
 * afterwards. GetChildTest returns a non-owning wrapper, while GetChildTests and Clone return
 * owning ones, so only the latter delete native objects when disposed.
 */
namespace Pellenex.MassMotion {
using Pellenex.MassMotion;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class NoneOfTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The AgentTest base always owns the upcast pointer. cMemoryOwn decides only whether Dispose
  /// deletes the NoneOfTest pointer.
  /// </summary>
  internal NoneOfTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NoneOfTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NoneOfTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes this level's pointer at most once under the instance lock, then always chains to
  /// AgentTest.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NoneOfTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public NoneOfTest(AgentTest firstAgentTest, AgentTest secondAgentTest) : this(massmotionPINVOKE.new_NoneOfTest__SWIG_0(AgentTest.getCPtr(firstAgentTest), AgentTest.getCPtr(secondAgentTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list element contributes only its native handle. A null element becomes a zero pointer,
  /// and the list's wrappers keep their ownership.
  /// </summary>
  public NoneOfTest(List<AgentTest> agentTests) : this(massmotionPINVOKE.new_NoneOfTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native test behind noneOfTest; a null argument sends a zero pointer.
  /// </summary>
  public NoneOfTest(NoneOfTest noneOfTest) : this(massmotionPINVOKE.new_NoneOfTest__SWIG_2(NoneOfTest.getCPtr(noneOfTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    int ret = massmotionPINVOKE.NoneOfTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast straight from the native int, so an unnamed AgentTestTypeId value still converts.
    return (AgentTestTypeId)ret;
  }

  public override int GetChildTestCount() {
    int ret = massmotionPINVOKE.NoneOfTest_GetChildTestCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentTest GetChildTest(int testIndex) {
    // Ownership false means disposing the returned wrapper never deletes the native child.
    // testIndex is passed unchecked, and any native error is rethrown below.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NoneOfTest_GetChildTest(swigCPtr, testIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elements are wrapped through instantiateConcreteAgentTest, so their runtime type is the
  /// concrete subclass, like the result of GetChildTest.
  /// </summary>
  public override List<AgentTest> GetChildTests() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.NoneOfTest_GetChildTests(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] c_ptrs = null;
    System.Array.Resize(ref c_ptrs, ptr.size);
    // Copies ptr.size pointers from ptr.items into a freshly allocated array. For example, a size
    // of 2 yields two wrappers, and a size of 0 an empty list.
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    // Each element is created as owner and deletes its native test when disposed.
    return c_ptrs.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
  }

  public void SetChildTest(int testIndex, AgentTest agentTest) {
    // Passes only agentTest's handle; the caller's wrapper keeps its ownership flag.
    massmotionPINVOKE.NoneOfTest_SetChildTest(swigCPtr, testIndex, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildTests(List<AgentTest> agentTests) {
    // Replaces the children with the list's native pointers, marshalled as in the list
    // constructor.
    massmotionPINVOKE.NoneOfTest_SetChildTests(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildTest(AgentTest agentTest) {
    massmotionPINVOKE.NoneOfTest_AddChildTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildTests() {
    massmotionPINVOKE.NoneOfTest_ClearChildTests(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The clone is owned by the new wrapper, which is built as the concrete subclass through
    // instantiateConcreteAgentTest.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NoneOfTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
