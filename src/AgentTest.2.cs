/*
 * Wraps a native agent test behind a HandleRef. The native object is deleted on Dispose or
 * finalization only when this wrapper owns it. Type-id and clone queries are forwarded to
 * massmotionPINVOKE, and any exception left pending by native code is rethrown.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AgentTest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AgentTest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AgentTest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from running this body at once. Ownership is cleared
  /// before the delete call, and the handle is then zeroed, so a second call finds IntPtr.Zero and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_AgentTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.AgentTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AgentTest Clone() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AgentTest_Clone(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
