/*
 * Managed wrapper around a native agent action that holds a list of token ids, built from one id,
 * a list of ids or a copy of another instance. GetTokens copies the native list into new owning
 * GlobalId wrappers, and SetTokens sends a new list as packed handles. Each massmotionPINVOKE call
 * is followed by a rethrow of any exception the native side left pending.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class ClearTokensAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared before the delete so a repeated
  /// Dispose deletes once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets the upcast pointer with ownership true; cMemoryOwn decides only this
  /// class's delete.
  /// </summary>
  internal ClearTokensAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ClearTokensAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClearTokensAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // With a zero handle the native delete is skipped, but base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ClearTokensAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A single id goes to its own native constructor rather than being wrapped in a one-item list; a
  /// null id is sent as a zero pointer.
  /// </summary>
  public ClearTokensAction(GlobalId tokenId) : this(massmotionPINVOKE.new_ClearTokensAction__SWIG_0(GlobalId.getCPtr(tokenId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each id is packed as its handle, so a null entry becomes a zero pointer.
  /// </summary>
  public ClearTokensAction(List<GlobalId> tokenIds) : this(massmotionPINVOKE.new_ClearTokensAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a separate native copy owned by the new wrapper.
  /// </summary>
  public ClearTokensAction(ClearTokensAction clearTokensAction) : this(massmotionPINVOKE.new_ClearTokensAction__SWIG_2(ClearTokensAction.getCPtr(clearTokensAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ClearTokensAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public List<GlobalId> GetTokens() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ClearTokensAction_GetTokens(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] itemCPtrs = null;
    // A native size of 0 gives an empty array and so an empty list.
    Array.Resize(ref itemCPtrs, tmp.size);
    System.Runtime.InteropServices.Marshal.Copy(tmp.items, itemCPtrs, 0, tmp.size);
    // Each GlobalId wraps its pointer with ownership true, so disposing it deletes that native id.
    return itemCPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetTokens(List<GlobalId> tokenIds) {
    // Ids are packed the same way as in the list constructor and sent in one native call.
    massmotionPINVOKE.ClearTokensAction_SetTokens(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped with ownership true, so its Dispose deletes the copied native object.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ClearTokensAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
