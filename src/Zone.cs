/*
 * Wraps a native zone, a Group holding a list of base member ids, a membership strategy and
 * optional enter and exit actions. Each method forwards this wrapper's handle to native code, then
 * rethrows any exception the native side left pending, before a result is read. Member lists cross
 * the boundary as sized pointer arrays: outgoing lists are packed from each GlobalId's handle, and
 * incoming arrays are copied out and wrapped one GlobalId per pointer. Action getters return owned
 * copies, while setters pass the action's handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {

public class Zone : Group {
  /// <summary>
  /// Zeroed by Dispose, so calls after disposal pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native zone; cleared before deletion so it happens once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer as owned; only this level's deletion follows
  /// cMemoryOwn.
  /// </summary>
  internal Zone(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Zone_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls get a null pointer instead of this throwing.
  /// </summary>
  internal static HandleRef getCPtr(Zone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes disposal; repeat calls find a zero handle, skip deletion, and still run
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Zone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Zone_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The strategy crosses the boundary as its integer value, so enum numbering must match the
  /// native side.
  /// </summary>
  public void SetMembershipType(ZoneMembershipStrategy zoneMembershipStrategy) {
    massmotionPINVOKE.Zone_SetMembershipType(swigCPtr, (int)zoneMembershipStrategy);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting the native integer back never throws in C#; an unlisted value becomes an unnamed enum
  /// value.
  /// </summary>
  public ZoneMembershipStrategy GetMembershipType() {
    int ret = massmotionPINVOKE.Zone_GetMembershipType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ZoneMembershipStrategy)ret;
  }

  public bool HasBaseMember(GlobalId globalId) {
    bool ret = massmotionPINVOKE.Zone_HasBaseMember(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each id is packed as its raw handle; a null entry becomes a zero pointer through getCPtr.
  /// </summary>
  public void AddBaseMembers(List<GlobalId> globalIds) {
    massmotionPINVOKE.Zone_AddBaseMembers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddBaseMember(GlobalId globalId) {
    massmotionPINVOKE.Zone_AddBaseMember(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Packs ids exactly as AddBaseMembers does, but calls the native setter instead of the adder.
  /// </summary>
  public void SetBaseMembers(List<GlobalId> globalIds) {
    massmotionPINVOKE.Zone_SetBaseMembers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before temp is read, so a failed call never touches its
  /// fields. Resizing the null array allocates temp.size slots; Marshal.Copy then fills them from
  /// temp.items. For size 3, three pointers are copied and three GlobalId wrappers built, each with
  /// ownership true. Size zero yields an empty list.
  /// </summary>
  public List<GlobalId> GetBaseMembers() {
    massmotionPINVOKE.SizedArray temp = massmotionPINVOKE.Zone_GetBaseMembers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    Array.Resize(ref cPtrs, temp.size);
    Marshal.Copy(temp.items, cPtrs, 0, temp.size);
    return cPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public bool HasEnterAction() {
    bool ret = massmotionPINVOKE.Zone_HasEnterAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing the returned action deletes the native
  /// object.
  /// </summary>
  public AgentAction GetEnterActionCopy() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Zone_GetEnterActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null action is forwarded as a zero handle.
  /// </summary>
  public void SetEnterAction(AgentAction agentAction) {
    massmotionPINVOKE.Zone_SetEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasExitAction() {
    bool ret = massmotionPINVOKE.Zone_HasExitAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, like the enter action, so disposal deletes the native
  /// copy.
  /// </summary>
  public AgentAction GetExitActionCopy() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Zone_GetExitActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as SetEnterAction: null is sent as a zero handle.
  /// </summary>
  public void SetExitAction(AgentAction agentAction) {
    massmotionPINVOKE.Zone_SetExitAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
