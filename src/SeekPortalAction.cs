/*
 * Wraps a native seek-portal agent action so managed code can build and query it. Each instance
 * keeps a handle to the native object, and every public method passes that handle to a
 * massmotionPINVOKE entry point, then rethrows any pending native error. Portal lists go in as
 * SizedArray buffers of GlobalId handles. Portal and weight results come back as SizedArray
 * buffers that are copied into managed lists and freed. Dispose deletes the native object only
 * when the ownership flag given at construction is set.
 */
namespace Pellenex.MassMotion {
public class SeekPortalAction : AgentAction {
	/// <summary>
	/// Handle to the native object as this derived type, distinct from the upcast handle held by
	/// the base class. Naming this object as owner keeps the wrapper reachable while a native call
	/// uses the pointer.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwnDerived;

	/// <summary>
	/// The base always gets the upcast pointer with ownership true, and this class records the
	/// caller's flag for its own handle.
	/// </summary>
	internal SeekPortalAction(nint cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekPortalAction_SWIGSmartPtrUpcast(cPtr), true) {
		swigCMemOwnDerived = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(SeekPortalAction obj) {
		// A null wrapper becomes a zero handle, so native code receives a null pointer.
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	 /// <summary>
	 /// The lock serializes disposal. The flag is cleared before the delete and the handle is
	 /// zeroed after it, so repeated calls skip the delete, while base.Dispose runs each time.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
	    lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
			    if(swigCMemOwnDerived) {
				    swigCMemOwnDerived = false;
				    massmotionPINVOKE.delete_SeekPortalAction(swigCPtr);
			    }
			    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    base.Dispose(disposing);
	    }
	}

  /// <summary>
  /// Each GlobalId is flattened to its raw handle inside a SizedArray. The wrapper is built with
  /// ownership before the pending-error check, so a thrown error follows creation of the wrapper.
  /// </summary>
  public SeekPortalAction(System.Collections.Generic.List<GlobalId> portalIds, bool eraseHistory) : this(massmotionPINVOKE.new_SeekPortalAction__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), eraseHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The weights go as a separate SizedArray and are not checked against the portal count here.
  /// </summary>
  public SeekPortalAction(System.Collections.Generic.List<GlobalId> portalIds, System.Collections.Generic.List<double> weights, bool eraseHistory) : this(massmotionPINVOKE.new_SeekPortalAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), new massmotionPINVOKE.SizedArray(weights), eraseHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekPortalAction(SeekPortalAction seekPortalAction) : this(massmotionPINVOKE.new_SeekPortalAction__SWIG_2(SeekPortalAction.getCPtr(seekPortalAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.SeekPortalAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // An int with no named member still casts to an enum value, since there is no range check.
    return (AgentActionTypeId)ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekPortalAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekPortalAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetPortals() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SeekPortalAction_GetPortals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    nint[] cPtrs = null;
    // Resizing a null array allocates ret.size slots; a zero size gives an empty list.
    global::System.Array.Resize(ref cPtrs, ret.size);
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, cPtrs, 0, ret.size);
    // The native buffer is freed with the COM task allocator once copied. Every pointer then
    // becomes a GlobalId with ownership true, so a size of 2 yields two owning GlobalId objects.
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ret.items);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(cPtrs, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetLowestCostPortals(System.Collections.Generic.List<GlobalId> portalIds) {
    massmotionPINVOKE.SeekPortalAction_SetLowestCostPortals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssignedPortals(System.Collections.Generic.List<GlobalId> portalIds) {
    massmotionPINVOKE.SeekPortalAction_SetAssignedPortals__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssignedPortals(System.Collections.Generic.List<GlobalId> portalIds, System.Collections.Generic.List<double> weights) {
    massmotionPINVOKE.SeekPortalAction_SetAssignedPortals__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(portalIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DestinationAssignment GetDestinationAssignment() {
    int ret = massmotionPINVOKE.SeekPortalAction_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (DestinationAssignment)ret;
  }

  public bool UsesManualWeights() {
    bool ret = massmotionPINVOKE.SeekPortalAction_UsesManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<double> GetManualWeights() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SeekPortalAction_GetManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // ret.size doubles are copied from the buffer before it is freed, then returned as a new list.
    double[] weights = new double[ret.size];
    System.Runtime.InteropServices.Marshal.Copy(ret.items, weights, 0, ret.size);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ret.items);
    return new global::System.Collections.Generic.List<double>(weights);
  }

  public override AgentAction Clone() {
    // instantiateConcreteAgentAction wraps the native copy with ownership true and returns it as
    // the base AgentAction type.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekPortalAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
