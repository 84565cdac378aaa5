/*
 * Wraps a native area test so managed code can build it from one GlobalId, a list of them or
 * another test, read or replace its area list, and clone it. Each public member passes swigCPtr to
 * massmotionPINVOKE and then rethrows any error the native side left pending during that call.
 * Ownership is split: the base AgentTest is always handed an owning upcast pointer, while this
 * class deletes its own pointer only when built with cMemoryOwn true.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class InAreaTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives true whatever cMemoryOwn is; cMemoryOwn only decides whether Dispose here
  /// deletes the InAreaTest pointer. HandleRef keeps this wrapper reachable while a native call
  /// using the handle runs.
  /// </summary>
  internal InAreaTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InAreaTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InAreaTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock the owner flag is cleared and the handle zeroed, so a second call skips the
  /// delete; base disposal follows on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InAreaTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public InAreaTest(GlobalId areaId) : this(massmotionPINVOKE.new_InAreaTest__SWIG_0(GlobalId.getCPtr(areaId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list item is passed as its raw handle, and a null item contributes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  public InAreaTest(List<GlobalId> areaIds) : this(massmotionPINVOKE.new_InAreaTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(areaIds,                                                                                      item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public InAreaTest(InAreaTest inAreaTest) : this(massmotionPINVOKE.new_InAreaTest__SWIG_2(InAreaTest.getCPtr(inAreaTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.InAreaTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies p.size pointers out of p.items and wraps each in an owning GlobalId, so disposing a
  /// returned id deletes that native copy; ToList runs the lazy Select now, and a size of 0 gives
  /// an empty list.
  /// </summary>
  public List<GlobalId> GetAreas() {
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.InAreaTest_GetAreas(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      global::System.IntPtr[] vetPtr = null;
      Array.Resize(ref vetPtr, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, vetPtr, 0, p.size);
      IEnumerable<GlobalId> areasEnumerable = vetPtr.Select(cPtr => new GlobalId(cPtr, true));
      return areasEnumerable.ToList();
    }

  /// <summary>
  /// Replaces the whole area list rather than adding to it.
  /// </summary>
  public void SetAreas(List<GlobalId> areaIds) {
    massmotionPINVOKE.InAreaTest_SetAreas(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaIds,                                                                              item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone comes back typed as AgentTest with ownership true, so the caller must dispose it.
  /// </summary>
  public override AgentTest Clone() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.InAreaTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
