/*
 * Wraps a native agent test that checks an agent against one or more entry portals, each named by
 * a GlobalId. Portal lists cross the boundary as a SizedArray of raw handles: going down, each
 * GlobalId becomes its handle; coming back, each handle is copied out and wrapped in a new owning
 * GlobalId. Each native call is followed by a pending-exception check so errors throw in the
 * calling method.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Linq;
public class EnteredAtTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal EnteredAtTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EnteredAtTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnteredAtTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EnteredAtTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a test from a single portal; the list constructor below takes several.
  /// </summary>
  public EnteredAtTest(GlobalId portalId) : this(massmotionPINVOKE.new_EnteredAtTest__SWIG_0(GlobalId.getCPtr(portalId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FromObjects turns each GlobalId into its raw handle through the lambda, so a null item becomes
  /// a zero handle by way of getCPtr.
  /// </summary>
  public EnteredAtTest(System.Collections.Generic.List<GlobalId> portalIds) : this(massmotionPINVOKE.new_EnteredAtTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(portalIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnteredAtTest(EnteredAtTest enteredAtTest) : this(massmotionPINVOKE.new_EnteredAtTest__SWIG_2(EnteredAtTest.getCPtr(enteredAtTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.EnteredAtTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetPortals() {
    // The pending-exception check runs before sizedArray is read, so a native failure throws
    // before any pointers are copied.
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.EnteredAtTest_GetPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    System.Collections.Generic.List<GlobalId> ret;
    {
      IntPtr[] items = null;
      // Array.Resize on a null array creates a new one of sizedArray.size elements, giving the
      // buffer the copy fills.
      Array.Resize<IntPtr>(ref items, sizedArray.size);
      // Copies size pointer values from native memory into the managed buffer; for a size of 3,
      // items ends up with three handles.
      System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)sizedArray.items, items, 0, sizedArray.size);
      // Each handle gets its own GlobalId with ownership true, so three handles yield three
      // wrappers, each of which releases its pointer on disposal.
      ret = (from cPtr in items select new GlobalId(cPtr, true)).ToList();
    }
    return ret;
  }

  public void SetPortals(System.Collections.Generic.List<GlobalId> portalIds) {
    // Replaces the portals with the handles of the given list; the caller's GlobalId wrappers keep
    // their ownership.
    massmotionPINVOKE.EnteredAtTest_SetPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(portalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The cloned native test is wrapped with true, so the returned AgentTest owns it.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.EnteredAtTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
