/*
 * Wraps a native agent filter that selects agents by the object they entered at, named by a
 * GlobalId. Managed code can create one from an id, copy it, ask for its type id and whether it
 * varies over time, read or change the object, and clone it. Each call passes swigCPtr to
 * massmotionPINVOKE and then throws any exception the native side queued. Returned ids are new
 * GlobalId wrappers that own their pointer.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EnteredAtFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base AgentFilter always owns its upcast handle, while deletion of the derived object
  /// depends on cMemoryOwn.
  /// </summary>
  internal EnteredAtFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EnteredAtFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnteredAtFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native filter only if owned, clearing the flag first, then zeroes the handle and
  /// always calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EnteredAtFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EnteredAtFilter(GlobalId objectId) : this(massmotionPINVOKE.new_EnteredAtFilter__SWIG_0(GlobalId.getCPtr(objectId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnteredAtFilter(EnteredAtFilter enteredAtFilter) : this(massmotionPINVOKE.new_EnteredAtFilter__SWIG_1(EnteredAtFilter.getCPtr(enteredAtFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.EnteredAtFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    // The answer comes straight from the native filter; nothing is cached on the managed side, so
    // every call crosses into native code.
    bool ret = massmotionPINVOKE.EnteredAtFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetObject() {
    // Each call wraps the result in a new owning GlobalId, so repeated calls give separate
    // wrappers to dispose.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EnteredAtFilter_GetObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetObject(GlobalId objectId) {
    // The id goes down as a handle from GlobalId.getCPtr; the caller's wrapper is left as it was.
    massmotionPINVOKE.EnteredAtFilter_SetObject(swigCPtr, GlobalId.getCPtr(objectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The true flag hands ownership of the cloned native filter to the returned AgentFilter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.EnteredAtFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
