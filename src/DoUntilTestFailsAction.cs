/*
 * Wraps a native do-until-test-fails agent action that pairs a do action with an agent test and an
 * optional wait style, so managed code can build, inspect and copy it. Each public method passes
 * this wrapper's handle to one native entry point and then rethrows any error the native side left
 * pending, so failures surface as managed exceptions. The do action and single child actions come
 * back as non-owning wrappers. The child list, the wait style and the clone come back as wrappers
 * that own their native objects. Ownership of this object's own pointer is tracked apart from the
 * base class and released in Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {

public class DoUntilTestFailsAction : AgentAction {
  /// <summary>
  /// Native handle typed as this class, kept separately from the upcast handle that the base class
  /// holds.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object through the delete call for this type.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true, whatever cMemoryOwn is; only
  /// the derived flag follows the caller's choice.
  /// </summary>
  internal DoUntilTestFailsAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DoUntilTestFailsAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoUntilTestFailsAction obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a finalizer and a direct Dispose call from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before deleting, so a second pass cannot delete again.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DoUntilTestFailsAction(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips the delete here, while base.Dispose is
        // still called every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null arguments reach the native constructor as zero handles; a pending native error is
  /// rethrown after the chained constructor has already stored the pointer.
  /// </summary>
  public DoUntilTestFailsAction(AgentAction agentAction, AgentTest agentTest) : this(massmotionPINVOKE.new_DoUntilTestFailsAction__SWIG_0(AgentAction.getCPtr(agentAction), AgentTest.getCPtr(agentTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code copies the given action, and the new wrapper owns that copy.
  /// </summary>
  public DoUntilTestFailsAction(DoUntilTestFailsAction doUntilTestFailsAction) : this(massmotionPINVOKE.new_DoUntilTestFailsAction__SWIG_1(DoUntilTestFailsAction.getCPtr(doUntilTestFailsAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoUntilTestFailsAction(AgentAction agentAction, AgentTest agentTest, WaitStyle waitStyle) : this(massmotionPINVOKE.new_DoUntilTestFailsAction__SWIG_2(AgentAction.getCPtr(agentAction), AgentTest.getCPtr(agentTest), WaitStyle.getCPtr(waitStyle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    // The native integer is cast straight to the enum, so a value with no named member passes
    // through unchecked.
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.DoUntilTestFailsAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.DoUntilTestFailsAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Ownership false: the returned wrapper refers to a child held by this action, so it should
    // not outlive this action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTestFailsAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray cPtr = massmotionPINVOKE.DoUntilTestFailsAction_GetChildActions(swigCPtr);
    // The check comes before the array is read, so a failed call never has its items pointer
    // copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] list = null;
    // Resizing a null array allocates one of exactly size elements; for size 3, Marshal.Copy then
    // reads 3 native pointers, and for size 0 the result is an empty list.
    Array.Resize(ref list, cPtr.size);
    Marshal.Copy(cPtr.items, list, 0, cPtr.size);
    // Unlike GetChildAction, each element becomes a concrete AgentAction that owns its pointer.
    return list.Select(itemPtr => massmotionPINVOKE.instantiateConcreteAgentAction(itemPtr, true)).ToList<AgentAction>();
  }

  public AgentAction GetDoAction() {
    // Non-owning, like GetChildAction: the do action stays tied to this object.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTestFailsAction_GetDoAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoAction(AgentAction agentAction) {
    // Only the handle is passed; the ownership flag of the caller's agentAction wrapper is left as
    // it was.
    massmotionPINVOKE.DoUntilTestFailsAction_SetDoAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentTest GetAgentTest() {
    // Wrapped as its concrete test type with ownership false.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.DoUntilTestFailsAction_GetAgentTest(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentTest(AgentTest agentTest) {
    massmotionPINVOKE.DoUntilTestFailsAction_SetAgentTest(swigCPtr, AgentTest.getCPtr(agentTest));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsWaitIfDoActionDoneEarly() {
    // Reports only whether waiting is set; GetWaitStyle returns the style itself.
    bool ret = massmotionPINVOKE.DoUntilTestFailsAction_IsWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WaitStyle GetWaitStyle() {
    IntPtr cPtr = massmotionPINVOKE.DoUntilTestFailsAction_GetWaitStyle(swigCPtr);
    // A zero pointer yields null; otherwise the new WaitStyle owns its native object, so the
    // caller should dispose it.
    WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWaitIfDoActionDoneEarly(WaitStyle waitStyle) {
    massmotionPINVOKE.DoUntilTestFailsAction_SetWaitIfDoActionDoneEarly(swigCPtr, WaitStyle.getCPtr(waitStyle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWaitIfDoActionDoneEarly() {
    massmotionPINVOKE.DoUntilTestFailsAction_ClearWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // Disposing the returned clone deletes the copy, not this action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilTestFailsAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
