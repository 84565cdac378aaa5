/*
 * Wraps a native agent test over one or more token ids combined by a LogicQuantifier. It can be
 * built from one id, a list, either of those with a quantifier, or a copy. Token lists cross the
 * boundary as a SizedArray of raw GlobalId handles in both directions. Every native call is
 * followed by the pending-error check that rethrows native failures as managed exceptions.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class TokenTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer goes to AgentTest with ownership true, while cMemoryOwn alone decides
  /// whether Dispose calls delete_TokenTest.
  /// </summary>
  internal TokenTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TokenTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TokenTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwnDerived before deleting, then zeroing the handle, means a second Dispose
  /// deletes nothing. This includes a call from another thread waiting on the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TokenTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TokenTest(GlobalId tokenId) : this(massmotionPINVOKE.new_TokenTest__SWIG_0(GlobalId.getCPtr(tokenId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list element is mapped to its raw handle. A null element yields IntPtr.Zero, because
  /// getCPtr maps null to a zero handle.
  /// </summary>
  public TokenTest(List<GlobalId> tokenIds) : this(massmotionPINVOKE.new_TokenTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The quantifier crosses as its integer value, so any int cast to LogicQuantifier is passed on
  /// unchanged.
  /// </summary>
  public TokenTest(GlobalId tokenId, LogicQuantifier logicType) : this(massmotionPINVOKE.new_TokenTest__SWIG_2(GlobalId.getCPtr(tokenId), (int)logicType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TokenTest(List<GlobalId> tokenIds, LogicQuantifier logicType) : this(massmotionPINVOKE.new_TokenTest__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle), (int)logicType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TokenTest(TokenTest tokenTest) : this(massmotionPINVOKE.new_TokenTest__SWIG_4(TokenTest.getCPtr(tokenTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    int ret = massmotionPINVOKE.TokenTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentTestTypeId)ret;
  }

  public List<GlobalId> GetTokens() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.TokenTest_GetTokens(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null reference allocates a fresh array of sizedArray.size slots. With size
    // 0 the result is an empty list.
    IntPtr[] array = null;
    Array.Resize<IntPtr>(ref array, sizedArray.size);
    // Copies size pointer values from the native items buffer; for example, size 3 gives three
    // handles, each wrapped below.
    Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    // Every handle becomes a GlobalId marked as owning. The pending-error check has already run,
    // so no buffer is read after a native failure.
    return array.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetTokens(List<GlobalId> tokenIds) {
    massmotionPINVOKE.TokenTest_SetTokens(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogicQuantifier GetLogicQuantifier() {
    int ret = massmotionPINVOKE.TokenTest_GetLogicQuantifier(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (LogicQuantifier)ret;
  }

  public void SetLogicQuantifier(LogicQuantifier logicType) {
    massmotionPINVOKE.TokenTest_SetLogicQuantifier(swigCPtr, (int)logicType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.TokenTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
