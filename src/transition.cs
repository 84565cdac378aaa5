/*
 * Wraps a native transition and is the base of a hierarchy whose wrappers come back from
 * instantiateConcreteTransition typed as Transition. Static factories build transitions from area,
 * portal, server and sim ids, from a pair of ids for a channel, and from a list combined by AnyOf.
 * Each factory wraps its result with ownership false, whereas Clone passes true. This class holds
 * the only handle and a finalizer, and its Dispose(bool) calls no base, so it ends the dispose
 * chain.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Transition : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Transition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Transition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false and can run on the finalizer thread, which is why Dispose takes a
  /// lock before touching the handle.
  /// </summary>
  ~Transition() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose stops a later Dispose(false). Even if one
  /// ran, the zeroed handle would skip deletion.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_Transition, so a repeated call cannot delete the same
        // native object twice.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Transition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual TransitionType GetTransitionType() {
    int ret = massmotionPINVOKE.Transition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TransitionType)ret;
  }

  public virtual Transition Clone() {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition AnyOf(List<Transition> transitions) {
    // Each transition in the list contributes its raw handle, with null entries becoming
    // IntPtr.Zero. The combined result is wrapped with ownership false, unlike Clone.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_AnyOf(massmotionPINVOKE.SizedArray.FromObjects<Transition>(transitions, item => Transition.getCPtr(item).Handle)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition AreaEnter(GlobalId areaId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_AreaEnter(GlobalId.getCPtr(areaId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition AreaExit(GlobalId areaId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_AreaExit(GlobalId.getCPtr(areaId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition AtPortal(GlobalId portalId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_AtPortal(GlobalId.getCPtr(portalId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition ServerEnter(GlobalId serverId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_ServerEnter(GlobalId.getCPtr(serverId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition ServerExit(GlobalId serverId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_ServerExit(GlobalId.getCPtr(serverId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition SimEnter(GlobalId portalId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_SimEnter(GlobalId.getCPtr(portalId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transition SimExit(GlobalId portalId) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_SimExit(GlobalId.getCPtr(portalId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two ids, passed in order fromId then id. Managed code does not check that they differ or
  /// are non-null.
  /// </summary>
  public static Transition ChannelTransition(GlobalId fromId, GlobalId id) {
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.Transition_ChannelTransition(GlobalId.getCPtr(fromId), GlobalId.getCPtr(id)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
