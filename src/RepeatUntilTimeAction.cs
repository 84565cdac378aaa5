/*
 * Wraps a native agent action that pairs a repeated AgentAction with a TimeReference. Managed code
 * can replace either part, set an absolute time in whole seconds instead, read both back, list
 * children and clone the action. Each call passes this wrapper's handle to a massmotionPINVOKE
 * function and then rethrows any native exception left pending. Returned actions come through
 * instantiateConcreteAgentAction, while the time reference is wrapped directly in a new
 * TimeReference. Disposal deletes the native object only if this wrapper owns it, and then it
 * hands off to AgentAction.Dispose.
 */
namespace Pellenex.MassMotion {
public class RepeatUntilTimeAction : AgentAction {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn and cleared just before the native delete, so a second Dispose cannot
  /// delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership of the upcast pointer, and only this class's flag depends
  /// on cMemoryOwn.
  /// </summary>
  internal RepeatUntilTimeAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RepeatUntilTimeAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which lets callers pass a missing argument through to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RepeatUntilTimeAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The order matters: the flag is cleared, the native object is deleted, the handle is zeroed,
  /// and only then does the base release its own part, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RepeatUntilTimeAction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both arguments go to native code as raw pointers, and a null one becomes a zero pointer. This
  /// wrapper owns the new native object.
  /// </summary>
  public RepeatUntilTimeAction(AgentAction agentAction, TimeReference timeReference) : this(massmotionPINVOKE.new_RepeatUntilTimeAction__SWIG_0(AgentAction.getCPtr(agentAction), TimeReference.getCPtr(timeReference)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side copies the object behind the other wrapper's handle, and
  /// this wrapper owns the copy.
  /// </summary>
  public RepeatUntilTimeAction(RepeatUntilTimeAction repeatUntilTimeAction) : this(massmotionPINVOKE.new_RepeatUntilTimeAction__SWIG_1(RepeatUntilTimeAction.getCPtr(repeatUntilTimeAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.RepeatUntilTimeAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.RepeatUntilTimeAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership off, so disposing the child does not delete it natively.
  /// </summary>
  public override AgentAction GetChildAction(int actionIndex) {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatUntilTimeAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native pointer is copied into a managed array and wrapped with ownership on, unlike
  /// GetChildAction, which wraps with ownership off. A size of 0 gives an empty list.
  /// </summary>
  public override global::System.Collections.Generic.List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray arrayCSharpNativePtr = massmotionPINVOKE.RepeatUntilTimeAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
	global::System.IntPtr[] array = null;
    global::System.Array.Resize(ref array, arrayCSharpNativePtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(arrayCSharpNativePtr.items, array, 0, arrayCSharpNativePtr.size);	
	return new global::System.Collections.Generic.List<AgentAction>(global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(array, cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true))));  }

  /// <summary>
  /// Ownership off, so the returned wrapper never deletes the repeated action.
  /// </summary>
  public AgentAction GetRepeatAction() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatUntilTimeAction_GetRepeatAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepeatAction(AgentAction agentAction) {
    massmotionPINVOKE.RepeatUntilTimeAction_SetRepeatAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code gives null. Otherwise a new TimeReference takes ownership, so
  /// disposing it deletes the native object it wraps.
  /// </summary>
  public TimeReference GetTimeReference() {
    global::System.IntPtr cPtr = massmotionPINVOKE.RepeatUntilTimeAction_GetTimeReference(swigCPtr);
    TimeReference ret = (cPtr == global::System.IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null timeReference is passed on as a zero pointer.
  /// </summary>
  public void SetTimeReference(TimeReference timeReference) {
    massmotionPINVOKE.RepeatUntilTimeAction_SetTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The time is an int number of seconds, so fractions of a second cannot be given through this
  /// call.
  /// </summary>
  public void SetAbsoluteTimeInSeconds(int timeInSeconds) {
    massmotionPINVOKE.RepeatUntilTimeAction_SetAbsoluteTimeInSeconds(swigCPtr, timeInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is owned by the returned wrapper, so disposing that wrapper deletes the native copy.
  /// </summary>
  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatUntilTimeAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
