/*
 * Wraps a native seek-origin agent action that carries an erase-route-history flag. Instances come
 * from the flag constructor, from a native copy of another instance, or from Clone. Each call
 * forwards the stored handle to massmotionPINVOKE, then rethrows any error the native side left
 * pending. Dispose deletes the native object only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
public class SeekOriginAction : AgentAction {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// The base class always takes ownership of the upcast pointer, while this class stores the
	/// caller's ownership flag for its own handle.
	/// </summary>
	internal SeekOriginAction(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekOriginAction_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekOriginAction obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// Disposal happens under a lock. Resetting the flag before the delete and zeroing the handle
	 /// after it stop a second delete, and base disposal follows on every call.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekOriginAction(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  public SeekOriginAction(bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekOriginAction__SWIG_0(eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the given action on the native side; a null argument arrives there as a zero handle.
  /// </summary>
  public SeekOriginAction(SeekOriginAction seekOriginAction) : this(massmotionPINVOKE.new_SeekOriginAction__SWIG_1(SeekOriginAction.getCPtr(seekOriginAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.SeekOriginAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without a range check.
    return (AgentActionTypeId)ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekOriginAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekOriginAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The copy is wrapped with ownership true and exposed as the base AgentAction type.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekOriginAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
