/*
 * Wraps a native seek-initial-goal agent action whose only settable state visible here is the
 * erase-route-history flag. Instances come from the flag constructor, from a native copy of
 * another instance, or from Clone. Each call passes the stored handle to massmotionPINVOKE and
 * rethrows any pending native error. Dispose deletes the native object only while this wrapper
 * owns it.
 */
namespace Pellenex.MassMotion {
public class SeekInitialGoalAction : AgentAction {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// The base class is handed the upcast pointer with ownership true, and this class keeps the
	/// caller's flag for its own handle.
	/// </summary>
	internal SeekInitialGoalAction(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekInitialGoalAction_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekInitialGoalAction obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// The lock serializes disposal. The ownership flag is reset before the delete and the handle
	 /// is zeroed afterwards, so a repeated call never deletes twice. The base class is disposed
	 /// each time.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekInitialGoalAction(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  public SeekInitialGoalAction(bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekInitialGoalAction__SWIG_0(eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source is sent to native code as a zero handle.
  /// </summary>
  public SeekInitialGoalAction(SeekInitialGoalAction seekInitialGoalAction) : this(massmotionPINVOKE.new_SeekInitialGoalAction__SWIG_1(SeekInitialGoalAction.getCPtr(seekInitialGoalAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.SeekInitialGoalAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check that the native value is a defined member.
    return (AgentActionTypeId)ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekInitialGoalAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekInitialGoalAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped with ownership true and returned through the base AgentAction type.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekInitialGoalAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
