/*
 * Wraps a native seek-process-start agent action in a managed class that holds a handle to it and
 * passes each call through massmotionPINVOKE. The constructors build the native object from lists
 * of GlobalId handles, optional weights and a route-history flag. Getters and setters then read or
 * change the process starts, the weights and that flag. After each native call the code checks for
 * a pending native exception and rethrows it in managed code. Dispose releases the derived native
 * object only while this wrapper owns it, then calls the base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class SeekProcessStartAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object and must delete it. The base is always given an
  /// owning flag of true for the upcast pointer, so the two ownerships are tracked separately.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the raw
  /// pointer for its own native calls.
  /// </summary>
  internal SeekProcessStartAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekProcessStartAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SeekProcessStartAction obj) {
    // A null wrapper maps to a zero handle, which is what native code receives for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // Clearing the flag before the delete call means a second Dispose, or the finalizer,
          // cannot delete the same native object twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SeekProcessStartAction(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later calls see no native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when the handle was already zero, so it can release its own
      // upcast reference.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each GlobalId is reduced to its raw native handle and packed into a sized array. The new
  /// native object is owned by this wrapper.
  /// </summary>
  public SeekProcessStartAction(List<GlobalId> processIds, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekProcessStartAction__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(processIds, item => GlobalId.getCPtr(item).Handle), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weights travel as a separate sized array beside the ids; matching a weight to an id is left to
  /// native code.
  /// </summary>
  public SeekProcessStartAction(List<GlobalId> processIds, List<double> weights, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekProcessStartAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(processIds, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code builds a new object from the source. A null source is passed as
  /// a zero handle.
  /// </summary>
  public SeekProcessStartAction(SeekProcessStartAction seekProcessStartAction) : this(massmotionPINVOKE.new_SeekProcessStartAction__SWIG_2(SeekProcessStartAction.getCPtr(seekProcessStartAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.SeekProcessStartAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEraseRouteHistory() {
    bool ret = massmotionPINVOKE.SeekProcessStartAction_IsEraseRouteHistory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEraseRouteHistory(bool eraseRouteHistory) {
    massmotionPINVOKE.SeekProcessStartAction_SetEraseRouteHistory(swigCPtr, eraseRouteHistory);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetProcessStarts() {
    var ret_mem = massmotionPINVOKE.SeekProcessStartAction_GetProcessStarts(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native buffer holds size pointers, which are copied into a managed array. Each pointer
    // then becomes a GlobalId that owns it, and a size of zero gives an empty list.
    IntPtr[] ret = null;
    Array.Resize(ref ret, ret_mem.size);
    Marshal.Copy(ret_mem.items, ret, 0, ret_mem.size);
    return new List<GlobalId>(System.Linq.Enumerable.Select(ret, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetAssignedProcessStarts(List<GlobalId> processChainIds) {
    massmotionPINVOKE.SeekProcessStartAction_SetAssignedProcessStarts__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(processChainIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssignedProcessStarts(List<GlobalId> processChainIds, List<double> weights) {
    massmotionPINVOKE.SeekProcessStartAction_SetAssignedProcessStarts__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(processChainIds, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DestinationAssignment GetDestinationAssignment() {
    DestinationAssignment ret = (DestinationAssignment)massmotionPINVOKE.SeekProcessStartAction_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UsesManualWeights() {
    bool ret = massmotionPINVOKE.SeekProcessStartAction_UsesManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<double> GetManualWeights() {
    var ret_mem = massmotionPINVOKE.SeekProcessStartAction_GetManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The doubles are copied out before the native buffer is freed, so the returned list no longer
    // depends on that buffer.
    double[] ret = new double[ret_mem.size];
    Marshal.Copy(ret_mem.items, ret, 0, ret_mem.size);
    Marshal.FreeCoTaskMem(ret_mem.items);
    return new List<double>(ret);
  }

  public override AgentAction Clone() {
    // The native clone is wrapped as an owning object by instantiateConcreteAgentAction, and the
    // result is typed only as AgentAction.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SeekProcessStartAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
