/*
 * Wraps a native seek-portal task for one portal or a list of portals, with or without an
 * erase-route-history flag. Each constructor creates the native object, wraps it with ownership,
 * then rethrows any pending native error. Dispose deletes the native object only while this
 * wrapper owns it, and then disposes the Task base.
 */
namespace Pellenex.MassMotion {
public class SeekPortalTask : Task {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// Task takes the upcast pointer with ownership true; the caller's flag applies only to this
	/// class's handle.
	/// </summary>
	internal SeekPortalTask(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekPortalTask_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekPortalTask obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// The lock serializes disposal, and clearing the flag before the delete makes a second call
	 /// skip it.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekPortalTask(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  public SeekPortalTask(GlobalId portalId) : this(massmotionPINVOKE.new_SeekPortalTask__SWIG_0(GlobalId.getCPtr(portalId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekPortalTask(GlobalId portalId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekPortalTask__SWIG_1(GlobalId.getCPtr(portalId), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The portal list is packed into a SizedArray of raw GlobalId handles before the native
  /// constructor runs.
  /// </summary>
  public SeekPortalTask(System.Collections.Generic.List<GlobalId> portalIds) : this(massmotionPINVOKE.new_SeekPortalTask__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; })), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekPortalTask(System.Collections.Generic.List<GlobalId> portalIds, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekPortalTask__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
