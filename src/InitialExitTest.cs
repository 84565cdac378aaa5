/*
 * Wraps a native agent test that holds a list of portal GlobalId values, built from one id, a list
 * of ids or another test, with members to read and replace that list and to clone the test. Every
 * member forwards swigCPtr through massmotionPINVOKE and, once the call returns, rethrows any
 * exception the native code left pending. The base AgentTest is handed an owning upcast pointer
 * regardless, while this class's Dispose deletes its own pointer only when cMemoryOwn was true.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class InitialExitTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that uses swigCPtr.
  /// </summary>
  internal InitialExitTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InitialExitTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InitialExitTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag and zeroing the handle inside the lock keeps the native delete to a single
  /// call even if Dispose runs twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InitialExitTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending check runs after the chained constructor has stored the new pointer, so a native
  /// failure is reported as an exception from this constructor.
  /// </summary>
  public InitialExitTest(GlobalId portalId) : this(massmotionPINVOKE.new_InitialExitTest__SWIG_0(GlobalId.getCPtr(portalId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Items are passed as raw handles; a null item becomes IntPtr.Zero via getCPtr.
  /// </summary>
  public InitialExitTest(List<GlobalId> portalIds) : this(massmotionPINVOKE.new_InitialExitTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(portalIds,                                                                                             item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public InitialExitTest(InitialExitTest initialExitTest) : this(massmotionPINVOKE.new_InitialExitTest__SWIG_2(InitialExitTest.getCPtr(initialExitTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.InitialExitTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the list eagerly: p.size pointers are copied from p.items and each is wrapped as an
  /// owning GlobalId, so a size of 3 yields three ids, each deleting its own native copy when
  /// disposed.
  /// </summary>
  public List<GlobalId> GetPortals() {
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.InitialExitTest_GetPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      global::System.IntPtr[] vetPtr = null;
      Array.Resize(ref vetPtr, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, vetPtr, 0, p.size);
      IEnumerable<GlobalId> portalIdsEnumerable = vetPtr.Select(cPtr => new GlobalId(cPtr, true));
      return portalIdsEnumerable.ToList();
    }

  /// <summary>
  /// Replaces the whole portal list, with each element sent as its raw handle.
  /// </summary>
  public void SetPortals(List<GlobalId> portalIds) {
    massmotionPINVOKE.InitialExitTest_SetPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(portalIds,                                                                                   item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true: the returned clone is the caller's to dispose.
  /// </summary>
  public override AgentTest Clone() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.InitialExitTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
