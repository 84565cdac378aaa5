/*
 * Wraps a native repeat-forever agent action so managed code can build one from another
 * AgentAction, read or replace the action it repeats, list its children and clone it. Every method
 * passes this wrapper's handle to a massmotionPINVOKE entry point and then checks
 * SWIGPendingException, rethrowing any error the native side left pending during that call.
 * Actions handed back are wrapped through instantiateConcreteAgentAction, and the ownership flag
 * given there decides whether disposing the returned wrapper deletes the native object. The class
 * keeps its own handle and ownership flag beside those of AgentAction, and Dispose releases its
 * own part before calling the base.
 */
namespace Pellenex.MassMotion {
public class RepeatForeverAction : AgentAction {
  /// <summary>
  /// Handle to the native object as this class sees it. Dispose zeroes it, so later disposal calls
  /// skip the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object. Dispose sets it false before
  /// deleting, so the delete runs at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with its ownership always true, whatever cMemoryOwn says.
  /// Only this class's own flag follows cMemoryOwn.
  /// </summary>
  internal RepeatForeverAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RepeatForeverAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RepeatForeverAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two disposals from both seeing a live handle. base.Dispose runs even when this
  /// handle is already zero, so each layer releases its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RepeatForeverAction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native action that repeats agentAction, and this wrapper owns it. An error
  /// raised natively surfaces here once the native call has returned.
  /// </summary>
  public RepeatForeverAction(AgentAction agentAction) : this(massmotionPINVOKE.new_RepeatForeverAction__SWIG_0(AgentAction.getCPtr(agentAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds the copy from the other wrapper's handle.
  /// </summary>
  public RepeatForeverAction(RepeatForeverAction repeatForeverAction) : this(massmotionPINVOKE.new_RepeatForeverAction__SWIG_1(RepeatForeverAction.getCPtr(repeatForeverAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.RepeatForeverAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.RepeatForeverAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The child is wrapped with ownership off, so disposing the returned object leaves the native
  /// child in place.
  /// </summary>
  public override AgentAction GetChildAction(int actionIndex) {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForeverAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a count and a pointer to that many native pointers. Resizing a null
  /// array creates one of that size, so a count of 0 gives an empty list.
  /// </summary>
  public override global::System.Collections.Generic.List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray arrayCSharpNativePtr = massmotionPINVOKE.RepeatForeverAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
	global::System.IntPtr[] array = null;
    global::System.Array.Resize(ref array, arrayCSharpNativePtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(arrayCSharpNativePtr.items, array, 0, arrayCSharpNativePtr.size);	
	// Each pointer is wrapped with ownership on, through instantiateConcreteAgentAction as
	// GetChildAction does.
	return new global::System.Collections.Generic.List<AgentAction>(global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(array, cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true))));  }

  /// <summary>
  /// Ownership is off here, as in GetChildAction.
  /// </summary>
  public AgentAction GetRepeatAction() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForeverAction_GetRepeatAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null agentAction is passed on as a zero pointer, and the native side decides how to handle
  /// it.
  /// </summary>
  public void SetRepeatAction(AgentAction agentAction) {
    massmotionPINVOKE.RepeatForeverAction_SetRepeatAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is wrapped with ownership on, so disposing it deletes the native copy.
  /// </summary>
  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatForeverAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
