/*
 * Wraps a native agent action that holds a list of token GlobalIds, set from one id, from a list,
 * or by copying another action, and later read or replaced as a whole. Token lists cross the
 * boundary as a SizedArray of raw pointers: outgoing lists are flattened to each id's handle, and
 * incoming arrays are copied out and wrapped as GlobalId objects. The AgentAction base gets an
 * upcast pointer, while this class tracks its own handle and ownership flag. Every native call is
 * followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class AddTokensAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native action through this handle; it is set from the
  /// constructor argument.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal AddTokensAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AddTokensAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AddTokensAction obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The delete runs only once, because the flag is cleared first, and the handle is zeroed
          // afterwards for later calls.
          massmotionPINVOKE.delete_AddTokensAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tokenId becomes a zero pointer through getCPtr before the native constructor runs.
  /// </summary>
  public AddTokensAction(GlobalId tokenId) : this(massmotionPINVOKE.new_AddTokensAction__SWIG_0(GlobalId.getCPtr(tokenId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each id in the list is reduced to its raw handle by FromObjects, with nulls becoming
  /// IntPtr.Zero.
  /// </summary>
  public AddTokensAction(List<GlobalId> tokenIds) : this(massmotionPINVOKE.new_AddTokensAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AddTokensAction(AddTokensAction addTokensAction) : this(massmotionPINVOKE.new_AddTokensAction__SWIG_2(AddTokensAction.getCPtr(addTokensAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.AddTokensAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetTokens() {
    massmotionPINVOKE.SizedArray array = massmotionPINVOKE.AddTokensAction_GetTokens(swigCPtr);
    // The pending check comes before the array is read, so on a native error nothing is copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrArray = null;
    // The resize allocates array.size slots, so a size of zero gives an empty list.
    Array.Resize(ref cPtrArray, array.size);
    Marshal.Copy(array.items, cPtrArray, 0, array.size);
    // Each returned GlobalId is constructed with ownership true.
    return cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetTokens(List<GlobalId> tokenIds) {
    // The whole token list is replaced in one native call rather than edited item by item.
    massmotionPINVOKE.AddTokensAction_SetTokens(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tokenIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // Ownership is passed as true, as in the constructors.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.AddTokensAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
