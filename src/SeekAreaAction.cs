/*
 * Wraps a native seek-area agent action so managed code can build and query it. Each instance
 * keeps a handle to the native object, and every public method passes that handle to a
 * massmotionPINVOKE entry point, then rethrows any error the native side left pending. Area lists
 * go in as SizedArray buffers of GlobalId handles. Area and weight results come back as SizedArray
 * buffers that are copied into managed lists and then freed. Whether Dispose deletes the native
 * object depends on the ownership flag given at construction.
 */
namespace Pellenex.MassMotion {
public class SeekAreaAction : AgentAction {
	/// <summary>
	/// Handle to the native object as this derived type, kept apart from the upcast handle given to
	/// the base class. Making this object the handle's owner keeps the wrapper reachable while a
	/// native call uses the pointer.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// The base class always gets the pointer converted to its own type with ownership true, while
	/// this class records the caller's flag for its own handle.
	/// </summary>
	internal SeekAreaAction(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekAreaAction_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekAreaAction obj) {
		// Passing a null wrapper hands native code a zero pointer instead of failing here.
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// Runs under a lock on this object. The flag is cleared before the delete and the handle is
	 /// zeroed after it, so a second call skips the native delete. base.Dispose still runs on every
	 /// call.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekAreaAction(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  /// <summary>
  /// Each GlobalId is reduced to its raw handle and packed into a SizedArray. The native object is
  /// built and wrapped with ownership first, so a pending native error is thrown only after the
  /// wrapper exists.
  /// </summary>
  public SeekAreaAction(System.Collections.Generic.List<GlobalId> areaIds, bool eraseHistory) : this(massmotionPINVOKE.new_SeekAreaAction__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), eraseHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The weights list travels as a second SizedArray beside the ids; the two lengths are not
  /// compared here.
  /// </summary>
  public SeekAreaAction(System.Collections.Generic.List<GlobalId> areaIds, System.Collections.Generic.List<double> weights, bool eraseHistory) : this(massmotionPINVOKE.new_SeekAreaAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), new massmotionPINVOKE.SizedArray(weights), eraseHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekAreaAction(SeekAreaAction seekAreaAction) : this(massmotionPINVOKE.new_SeekAreaAction__SWIG_2(SeekAreaAction.getCPtr(seekAreaAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.SeekAreaAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without a range check, so a value with no named member still yields
    // an enum value.
    return (AgentActionTypeId)ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekAreaAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekAreaAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetAreas() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SeekAreaAction_GetAreas(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    nint[] cPtrs = null;
    // Array.Resize on a null array allocates ret.size entries; a size of zero gives an empty list.
    global::System.Array.Resize(ref cPtrs, ret.size);
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, cPtrs, 0, ret.size);
    // The native buffer is freed with the COM task allocator right after the copy. Each pointer
    // then becomes a GlobalId created with ownership true, so a size of 3 yields three owning
    // GlobalId objects.
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ret.items);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(cPtrs, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetLowestCostAreas(System.Collections.Generic.List<GlobalId> areaIds) {
    massmotionPINVOKE.SeekAreaAction_SetLowestCostAreas(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssignedAreas(System.Collections.Generic.List<GlobalId> areaIds) {
    massmotionPINVOKE.SeekAreaAction_SetAssignedAreas__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssignedAreas(System.Collections.Generic.List<GlobalId> areaIds, System.Collections.Generic.List<double> weights) {
    massmotionPINVOKE.SeekAreaAction_SetAssignedAreas__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DestinationAssignment GetDestinationAssignment() {
    int ret = massmotionPINVOKE.SeekAreaAction_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (DestinationAssignment)ret;
  }

  public bool UsesManualWeights() {
    bool ret = massmotionPINVOKE.SeekAreaAction_UsesManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<double> GetManualWeights() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SeekAreaAction_GetManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] weights = new double[ret.size];
    System.Runtime.InteropServices.Marshal.Copy(ret.items, weights, 0, ret.size);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ret.items);
    return new global::System.Collections.Generic.List<double>(weights);
  }

  public override AgentAction Clone() {
    // The native copy is wrapped by instantiateConcreteAgentAction with ownership true and
    // returned as the base AgentAction type.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekAreaAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
