/*
 * Wraps a native agent action that pairs a repeated AgentAction with an AgentTest. Managed code
 * can replace either part, read both back, list child actions and clone the action. Every method
 * hands this wrapper's handle to a massmotionPINVOKE function and rethrows any exception the
 * native call left pending. Actions are wrapped through instantiateConcreteAgentAction and tests
 * through instantiateConcreteAgentTest, and the ownership flag given to each decides whether
 * disposal deletes the native object. Dispose releases this class's own native part and then the
 * AgentAction part.
 */
namespace Pellenex.MassMotion {
public class RepeatWhileTestTrueAction : AgentAction {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It becomes false the moment
  /// Dispose starts deleting.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets ownership of the upcast pointer, while this class's own ownership comes
  /// from cMemoryOwn.
  /// </summary>
  internal RepeatWhileTestTrueAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RepeatWhileTestTrueAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RepeatWhileTestTrueAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock the delete runs only when both the handle is live and the flag is set. The
  /// handle is then zeroed, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RepeatWhileTestTrueAction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The action and the test are passed as raw pointers, and this wrapper owns the new native
  /// object.
  /// </summary>
  public RepeatWhileTestTrueAction(AgentAction agentAction, AgentTest agentTest) : this(massmotionPINVOKE.new_RepeatWhileTestTrueAction__SWIG_0(AgentAction.getCPtr(agentAction), AgentTest.getCPtr(agentTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code copies from the given wrapper's handle, and the copy is owned
  /// here.
  /// </summary>
  public RepeatWhileTestTrueAction(RepeatWhileTestTrueAction repeatWhileTestTrueAction) : this(massmotionPINVOKE.new_RepeatWhileTestTrueAction__SWIG_1(RepeatWhileTestTrueAction.getCPtr(repeatWhileTestTrueAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.RepeatWhileTestTrueAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.RepeatWhileTestTrueAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership off, so disposing the returned child leaves the native child alone.
  /// </summary>
  public override AgentAction GetChildAction(int actionIndex) {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatWhileTestTrueAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result gives a size and a block of that many pointers, which are copied into a
  /// managed array first. A size of 0 yields an empty list.
  /// </summary>
  public override global::System.Collections.Generic.List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray arrayCSharpNativePtr = massmotionPINVOKE.RepeatWhileTestTrueAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
	global::System.IntPtr[] array = null;
    global::System.Array.Resize(ref array, arrayCSharpNativePtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(arrayCSharpNativePtr.items, array, 0, arrayCSharpNativePtr.size);	
	// Wrapped as the concrete subtype with ownership on.
	return new global::System.Collections.Generic.List<AgentAction>(global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(array, cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true))));  }

  /// <summary>
  /// The repeated action is wrapped with ownership off, as in GetChildAction.
  /// </summary>
  public AgentAction GetRepeatAction() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatWhileTestTrueAction_GetRepeatAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null becomes a zero pointer, and native code decides what that means.
  /// </summary>
  public void SetRepeatAction(AgentAction agentAction) {
    massmotionPINVOKE.RepeatWhileTestTrueAction_SetRepeatAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The test is wrapped through instantiateConcreteAgentTest with ownership off, so disposing it
  /// does not delete the native test.
  /// </summary>
  public AgentTest GetAgentTest() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.RepeatWhileTestTrueAction_GetAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test's handle is passed as is, and a null test becomes a zero pointer.
  /// </summary>
  public void SetAgentTest(AgentTest agentTest) {
    massmotionPINVOKE.RepeatWhileTestTrueAction_SetAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is owned by its wrapper and is deleted natively when that wrapper is disposed.
  /// </summary>
  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.RepeatWhileTestTrueAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
