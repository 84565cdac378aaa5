/*
 * Managed wrapper around a native agent action that holds an indexed list of child actions and a
 * matching list of double weights, all kept on the native side and reached through
 * massmotionPINVOKE calls on swigCPtr. After every native call the wrapper checks
 * SWIGPendingException.Pending and rethrows the error the native side recorded, so a native
 * failure surfaces as a managed exception right after that call. Lists cross the boundary as
 * SizedArray values: outgoing lists are packed from item handles or doubles, and incoming ones are
 * copied out of a native buffer into new managed lists. Dispose deletes the native object only
 * while this wrapper owns it.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;


public class ChooseFromSetAction : AgentAction {
  /// <summary>
  /// Holds the native pointer as given, before the upcast that the base class receives; Dispose
  /// sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete so
  /// a repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class always gets the upcast pointer with ownership true, while cMemoryOwn decides
  /// only whether this class deletes the derived object.
  /// </summary>
  internal ChooseFromSetAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ChooseFromSetAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChooseFromSetAction obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // a managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero check make Dispose repeatable, and base.Dispose runs on every call,
    // even when the handle was already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ChooseFromSetAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each action is packed as its native handle, so a null entry becomes a zero pointer; the new
  /// native object is owned by this wrapper.
  /// </summary>
  public ChooseFromSetAction(List<AgentAction> agentActions, List<double> weights) : this(massmotionPINVOKE.new_ChooseFromSetAction__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<AgentAction>(agentActions, item => AgentAction.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native object through the native copy constructor, owned by the new wrapper;
  /// a null argument is passed as a zero pointer.
  /// </summary>
  public ChooseFromSetAction(ChooseFromSetAction chooseFromSetAction) : this(massmotionPINVOKE.new_ChooseFromSetAction__SWIG_1(ChooseFromSetAction.getCPtr(chooseFromSetAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.ChooseFromSetAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.ChooseFromSetAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Passing false means the returned wrapper does not delete the native child when it is
    // disposed.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ChooseFromSetAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ChooseFromSetAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] itemCPtrs = null;
    // Resizing a null array allocates one with tmp.size entries, so a native size of 0 yields an
    // empty list.
    Array.Resize(ref itemCPtrs, tmp.size);
    // Copies tmp.size raw pointers out of the native buffer; each one becomes an owning wrapper
    // below.
    System.Runtime.InteropServices.Marshal.Copy(tmp.items, itemCPtrs, 0, tmp.size);
    // Each item is wrapped as its concrete subtype, so an item made as a ChooseFromSetAction
    // casts to it.
    return itemCPtrs.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
  }

  public void SetChildAction(int actionIndex, AgentAction agentAction) {
    // actionIndex is passed through without a managed range check, so any index error appears only
    // through the pending-exception check.
    massmotionPINVOKE.ChooseFromSetAction_SetChildAction(swigCPtr, actionIndex, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildActions(List<AgentAction> agentActions) {
    // Child handles are packed as in the list constructor; this call sends no weights, which are
    // set through SetWeights.
    massmotionPINVOKE.ChooseFromSetAction_SetChildActions(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<AgentAction>(agentActions, item => AgentAction.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildAction(AgentAction agentAction, double weight) {
    // The action handle and its weight travel in one native call.
    massmotionPINVOKE.ChooseFromSetAction_AddChildAction(swigCPtr, AgentAction.getCPtr(agentAction), weight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetWeight(int actionIndex) {
    double ret = massmotionPINVOKE.ChooseFromSetAction_GetWeight(swigCPtr, actionIndex);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeight(int actionIndex, double weight) {
    massmotionPINVOKE.ChooseFromSetAction_SetWeight(swigCPtr, actionIndex, weight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<double> GetWeights() {
    massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ChooseFromSetAction_GetWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Example: a native size of 3 copies three doubles, say 0.5, 0.25 and 0.25, into this array
    // and then into a new list.
    double[] items = new double[tmp.size];
    System.Runtime.InteropServices.Marshal.Copy(tmp.items, items, 0, tmp.size);
    // The native buffer is freed only after its values are copied into the managed array, so the
    // returned list holds no native memory.
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(tmp.items);
    return new List<double>(items);
  }

  public void SetWeights(List<double> weights) {
    massmotionPINVOKE.ChooseFromSetAction_SetWeights(swigCPtr, new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildActions() {
    massmotionPINVOKE.ChooseFromSetAction_ClearChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // The clone is wrapped as its concrete subtype with ownership true, so disposing the result
    // deletes the cloned native object.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ChooseFromSetAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
