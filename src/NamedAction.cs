namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// Applies a named object (seeder, router, set_speed, etc.) to an agent.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.AgentAction namedAction = MM.NamedAction(seeder.GetGlobalId());
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// namedAction = mm.NamedAction(seeder.GetGlobalId())
/// </para>
/// </code>
public class NamedAction : AgentAction {
  /// <summary>
  /// Pointer to the native NamedAction; the base AgentAction keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always takes ownership of the upcast handle. cMemoryOwn governs only
  /// delete_NamedAction for this handle.
  /// </summary>
  internal NamedAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NamedAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NamedAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Clearing the flag before the delete makes repeated calls harmless. base.Dispose still runs
  /// each time, under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NamedAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="actionObjectId">The object ID of the action object, for example, a router, seeder, etc. The object ID can be obtained by calling GetGlobalId() on the object.</param>
  public NamedAction(GlobalId actionObjectId) : this(massmotionPINVOKE.new_NamedAction__SWIG_0(GlobalId.getCPtr(actionObjectId)), true) {
    // A null id is passed as a zero pointer. Any native error is rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="namedAction">The named action to copy.</param>
  public NamedAction(NamedAction namedAction) : this(massmotionPINVOKE.new_NamedAction__SWIG_1(NamedAction.getCPtr(namedAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.NamedAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetAgentActionObject() {
    // The returned GlobalId is created with ownership true, so disposing it releases only that
    // wrapper's handle, not this action.
    GlobalId ret = new GlobalId(massmotionPINVOKE.NamedAction_GetAgentActionObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentActionObject(GlobalId actionObjectId) {
    // A null id is sent as a zero pointer, and the native side decides how to treat it.
    massmotionPINVOKE.NamedAction_SetAgentActionObject(swigCPtr, GlobalId.getCPtr(actionObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.NamedAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
