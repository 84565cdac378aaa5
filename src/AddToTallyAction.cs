/*
 * Wraps a native agent action that stores a list of tally GlobalIds and a double value. Both are
 * set at construction, from one id, a list of ids, or a copy, and can be changed later through
 * setters. Id lists go out as a SizedArray of raw GlobalId handles. They come back as a SizedArray
 * whose pointers are copied out and wrapped as GlobalId objects with ownership set. Each native
 * call is followed by a pending-exception check that rethrows a native error as a managed
 * exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class AddToTallyAction : AgentAction {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native action through this handle; it is cleared on the first
  /// Dispose, before the delete runs.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal AddToTallyAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AddToTallyAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AddToTallyAction obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AddToTallyAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The single-id form passes one handle; a null id becomes a zero pointer through getCPtr.
  /// </summary>
  public AddToTallyAction(GlobalId tallyId, double valueToAdd) : this(massmotionPINVOKE.new_AddToTallyAction__SWIG_0(GlobalId.getCPtr(tallyId), valueToAdd), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FromObjects maps each GlobalId to its raw handle, so a list of two ids sends a SizedArray of
  /// two pointers along with the value.
  /// </summary>
  public AddToTallyAction(List<GlobalId> tallyIds, double valueToAdd) : this(massmotionPINVOKE.new_AddToTallyAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tallyIds, item => GlobalId.getCPtr(item).Handle), valueToAdd), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AddToTallyAction(AddToTallyAction addToTallyAction) : this(massmotionPINVOKE.new_AddToTallyAction__SWIG_2(AddToTallyAction.getCPtr(addToTallyAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.AddToTallyAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetTallyObjects() {
    massmotionPINVOKE.SizedArray array = massmotionPINVOKE.AddToTallyAction_GetTallyObjects(swigCPtr);
    // The pending check comes before the array is read, so on a native error nothing is copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrArray = null;
    // Resizing the null array allocates array.size slots, and Marshal.Copy then fills them from
    // native memory. So a native size of 2 yields a two-element list.
    Array.Resize(ref cPtrArray, array.size);
    Marshal.Copy(array.items, cPtrArray, 0, array.size);
    // Each pointer is wrapped in a new GlobalId constructed with ownership true.
    return cPtrArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetTallyObjects(List<GlobalId> tallyIds) {
    // This replaces the stored ids in one native call, flattening the list the same way as the
    // list constructor.
    massmotionPINVOKE.AddToTallyAction_SetTallyObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(tallyIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValueToAdd() {
    double ret = massmotionPINVOKE.AddToTallyAction_GetValueToAdd(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValueToAdd(double valueToAdd) {
    // The double is passed to the native side as is, with no managed range check.
    massmotionPINVOKE.AddToTallyAction_SetValueToAdd(swigCPtr, valueToAdd);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentAction Clone() {
    // Ownership is passed as true, as in the constructors.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.AddToTallyAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
