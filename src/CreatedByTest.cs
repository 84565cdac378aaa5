/*
 * Wraps a native agent test built from one or more event ids, exposing its type id, the event list
 * in both directions, and cloning. Calls go through massmotionPINVOKE on the wrapped handle, and
 * each is followed by a pending-exception check. Event lists are sent as SizedArray handle arrays.
 * Returned pointer arrays are copied into new GlobalId wrappers that each own their pointer.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class CreatedByTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base AgentTest gets the upcast pointer with ownership true. This layer tracks cMemoryOwn
  /// separately in swigCMemOwnDerived.
  /// </summary>
  internal CreatedByTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CreatedByTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CreatedByTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
// Clearing the flag before the delete keeps a repeated Dispose from deleting the native test
// twice.
swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CreatedByTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Single-event form, where one id's handle is passed directly.
  /// </summary>
  public CreatedByTest(GlobalId eventId) : this(massmotionPINVOKE.new_CreatedByTest__SWIG_0(GlobalId.getCPtr(eventId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List form: for example, two ids become a two-element pointer array in one SizedArray.
  /// </summary>
  public CreatedByTest(List<GlobalId> eventIds) : this(massmotionPINVOKE.new_CreatedByTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(eventIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new test from the given one, and this wrapper owns it. A null
  /// argument is passed as a zero handle.
  /// </summary>
  public CreatedByTest(CreatedByTest createdByTest) : this(massmotionPINVOKE.new_CreatedByTest__SWIG_2(CreatedByTest.getCPtr(createdByTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.CreatedByTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetEvents() {
    massmotionPINVOKE.SizedArray returned_sized_array = massmotionPINVOKE.CreatedByTest_GetEvents(swigCPtr);

    // The check comes before the copy, so a failed native call throws without reading the array.
    if(massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

    IntPtr[] arr = null;
    // Resizing from null allocates an array of the reported size, so zero events gives an empty
    // list.
    Array.Resize(ref arr, returned_sized_array.size);
    Marshal.Copy(returned_sized_array.items, arr, 0, returned_sized_array.size);

    // Each pointer is wrapped in a new GlobalId with ownership true.
    return arr.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetEvents(List<GlobalId> eventIds) {
    // Sends the whole event list as one handle array.
    massmotionPINVOKE.CreatedByTest_SetEvents(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(eventIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The clone pointer goes through instantiateConcreteAgentTest with ownership true. It is
    // returned typed as AgentTest and owned by the caller.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.CreatedByTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
