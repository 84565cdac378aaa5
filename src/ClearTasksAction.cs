/*
 * Managed wrapper around a native agent action holding no data, with an empty constructor, a copy
 * constructor, its type id and Clone, each forwarding to one massmotionPINVOKE call and then
 * rethrowing any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;


public class ClearTasksAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks whether this wrapper must delete the native object; reset before deletion so it happens
  /// once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer; this class's deletion depends on cMemoryOwn.
  /// </summary>
  internal ClearTasksAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearTasksAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearTasksAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Later Dispose calls find a zero handle and skip the delete, but base.Dispose runs every
      // time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearTasksAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ClearTasksAction() : this(massmotionPINVOKE.new_ClearTasksAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source reaches the native copy constructor as a zero pointer.
  /// </summary>
  public ClearTasksAction(ClearTasksAction clearTasksAction) : this(massmotionPINVOKE.new_ClearTasksAction__SWIG_1(ClearTasksAction.getCPtr(clearTasksAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearTasksAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override AgentAction Clone() {
    // The clone is wrapped as its concrete subtype and owns its native object.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearTasksAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
