/*
 * Wraps a native seek-area task for one area or for a list of areas, with or without an
 * erase-route-history flag. Each constructor builds the native object, wraps it with ownership,
 * and rethrows any pending native error. Dispose deletes the native object only while this wrapper
 * owns it, then defers to Task.
 */
namespace Pellenex.MassMotion {
public class SeekAreaTask : Task {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// Task receives the upcast pointer with ownership true; the caller's flag covers only this
	/// class's handle.
	/// </summary>
	internal SeekAreaTask(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekAreaTask_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekAreaTask obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// Clearing the flag before the delete and zeroing the handle afterwards make repeated calls
	 /// harmless here; the lock serializes concurrent calls.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekAreaTask(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  public SeekAreaTask(GlobalId areaId) : this(massmotionPINVOKE.new_SeekAreaTask__SWIG_0(GlobalId.getCPtr(areaId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekAreaTask(GlobalId areaId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekAreaTask__SWIG_1(GlobalId.getCPtr(areaId), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is flattened into a SizedArray of raw GlobalId handles before the native call.
  /// </summary>
  public SeekAreaTask(System.Collections.Generic.List<GlobalId> areaIds) : this(massmotionPINVOKE.new_SeekAreaTask__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; })), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekAreaTask(System.Collections.Generic.List<GlobalId> areaIds, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekAreaTask__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
