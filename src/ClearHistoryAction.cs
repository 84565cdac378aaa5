/*
 * Managed wrapper around a native agent action with no fields, offering an empty constructor, a
 * copy constructor, its type id and Clone, each through one massmotionPINVOKE call followed by a
 * rethrow of any exception the native side left pending.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;


public class ClearHistoryAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object; set false before deletion so a later Dispose
  /// does not delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer and always owns it; cMemoryOwn controls only this class's
  /// delete.
  /// </summary>
  internal ClearHistoryAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearHistoryAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearHistoryAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so the native delete is skipped while
      // base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearHistoryAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ClearHistoryAction() : this(massmotionPINVOKE.new_ClearHistoryAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source is passed to the native copy constructor as a zero pointer.
  /// </summary>
  public ClearHistoryAction(ClearHistoryAction clearHistoryAction) : this(massmotionPINVOKE.new_ClearHistoryAction__SWIG_1(ClearHistoryAction.getCPtr(clearHistoryAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearHistoryAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override AgentAction Clone() {
    // The clone wrapper owns its native object, so disposing it deletes that copy.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearHistoryAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
