/*
 * Wraps a native agent filter built around a Transition, created from any Transition wrapper or
 * copied from another filter. GetTransition rebuilds a concrete Transition wrapper through
 * instantiateConcreteTransition, and Clone likewise rebuilds a concrete AgentFilter. As in the
 * other wrappers, each native call is followed by a rethrow of any exception pending from native
 * code.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AtTransitionFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AtTransitionFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AtTransitionFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AtTransitionFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AtTransitionFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only the transition's native pointer goes to the native constructor, not the managed wrapper.
  /// </summary>
  public AtTransitionFilter(Transition transition) : this(massmotionPINVOKE.new_AtTransitionFilter__SWIG_0(Transition.getCPtr(transition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AtTransitionFilter(AtTransitionFilter atTransitionFilter) : this(massmotionPINVOKE.new_AtTransitionFilter__SWIG_1(AtTransitionFilter.getCPtr(atTransitionFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.AtTransitionFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentFilterTypeId)ret;
  }

  /// <summary>
  /// Asked of the native filter each time it is called.
  /// </summary>
  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.AtTransitionFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes false as the ownership argument, unlike Clone's true, so the returned wrapper is not
  /// created as an owner of the native transition.
  /// </summary>
  public Transition GetTransition() {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.AtTransitionFilter_GetTransition(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the transition's pointer; the Transition object passed in is not stored on the managed
  /// side.
  /// </summary>
  public void SetTransition(Transition transition) {
    massmotionPINVOKE.AtTransitionFilter_SetTransition(swigCPtr, Transition.getCPtr(transition));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cloned filter is wrapped with true as ownership and returned as AgentFilter.
  /// </summary>
  public override AgentFilter Clone() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AtTransitionFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
