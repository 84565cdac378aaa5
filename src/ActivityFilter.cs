/*
 * Wraps a native agent filter keyed on an AgentActivity value, which crosses the native boundary
 * as an int and is cast back to the enum when read. The Filter base receives an upcast pointer,
 * while this class tracks its own handle and ownership flag for deletion. Every native call is
 * followed by a pending-exception check, so a native error is rethrown as a managed exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ActivityFilter : AgentFilter {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native filter through this handle; it is cleared on the first
  /// Dispose.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal ActivityFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ActivityFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ActivityFilter obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The delete runs only on the first Dispose of an owning wrapper, because the flag is
          // cleared just above it.
          massmotionPINVOKE.delete_ActivityFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose is reached even when the handle was already zero, so every Dispose call also
      // reaches the base, inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as its underlying integer, so a value outside the defined members goes
  /// through unchanged to the native constructor.
  /// </summary>
  public ActivityFilter(AgentActivity agentActivity) : this(massmotionPINVOKE.new_ActivityFilter__SWIG_0((int)agentActivity), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source becomes a zero pointer through getCPtr before the native copy call.
  /// </summary>
  public ActivityFilter(ActivityFilter activityFilter) : this(massmotionPINVOKE.new_ActivityFilter__SWIG_1(ActivityFilter.getCPtr(activityFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.ActivityFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.ActivityFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentActivity GetAgentActivity() {
    // The native int is cast straight to AgentActivity without a range check.
    AgentActivity ret = (AgentActivity)massmotionPINVOKE.ActivityFilter_GetAgentActivity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentActivity(AgentActivity agentActivity) {
    massmotionPINVOKE.ActivityFilter_SetAgentActivity(swigCPtr, (int)agentActivity);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // Ownership is passed as true, as in the constructors.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.ActivityFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
