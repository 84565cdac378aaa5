/*
 * Wraps a native agent filter keyed on a token id. Managed code can build one from a GlobalId or
 * copy another, read and replace the token, and clone it. Each call goes through the interop layer
 * and then checks for a pending native error. That error is rethrown as a managed exception before
 * any result is used.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class TokenFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal TokenFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TokenFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TokenFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. Clearing the ownership flag before delete_TokenFilter and
  /// zeroing the handle make any repeat call skip deletion. base.Dispose runs whether or not
  /// anything was deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TokenFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TokenFilter(GlobalId tokenID) : this(massmotionPINVOKE.new_TokenFilter__SWIG_0(GlobalId.getCPtr(tokenID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TokenFilter(TokenFilter tokenFilter) : this(massmotionPINVOKE.new_TokenFilter__SWIG_1(TokenFilter.getCPtr(tokenFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.TokenFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentFilterTypeId)ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.TokenFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetToken() {
    // The returned GlobalId is created with ownership true, so the caller's wrapper is marked as
    // owning the native value it wraps.
    GlobalId ret = new GlobalId(massmotionPINVOKE.TokenFilter_GetToken(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetToken(GlobalId tokenID) {
    massmotionPINVOKE.TokenFilter_SetToken(swigCPtr, GlobalId.getCPtr(tokenID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The clone comes back from instantiateConcreteAgentFilter typed as the base AgentFilter, with
    // ownership true, as the public constructors use.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.TokenFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
