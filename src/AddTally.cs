/*
 * Wraps a native tally that holds an ordered set of child tallies. It is built from two tallies, a
 * list or a copy, and its children can be edited by index, by whole list, by appending or by
 * clearing. Lists cross the native boundary as a SizedArray of raw pointers: outgoing lists are
 * flattened to each item's handle, and incoming arrays are copied into an IntPtr array and wrapped
 * one by one. Each native call is followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class AddTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AddTally(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AddTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AddTally obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AddTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both tallies go to the native constructor as raw handles; a null argument becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public AddTally(Tally firstTally, Tally secondTally) : this(massmotionPINVOKE.new_AddTally__SWIG_0(Tally.getCPtr(firstTally), Tally.getCPtr(secondTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FromObjects maps each tally to its raw handle, and a null entry becomes IntPtr.Zero through
  /// getCPtr. So a list of three tallies with one null sends three pointers, one of them zero.
  /// </summary>
  public AddTally(List<Tally> tallies) : this(massmotionPINVOKE.new_AddTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, item => Tally.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AddTally(AddTally addTally) : this(massmotionPINVOKE.new_AddTally__SWIG_2(AddTally.getCPtr(addTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.AddTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.AddTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Tally GetChildTally(int tallyIndex) {
    // Ownership is passed as false here, unlike GetChildTallies and Clone, so the child wrapper is
    // created without ownership of the native tally.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.AddTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<Tally> GetChildTallies() {
    massmotionPINVOKE.SizedArray array = massmotionPINVOKE.AddTally_GetChildTallies(swigCPtr);
    // The pending check runs before the SizedArray is read, so on a native error nothing is
    // copied.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrArray = null;
    // Resizing the null array allocates a new one of array.size elements; with size zero, the
    // method returns an empty list.
    Array.Resize(ref cPtrArray, array.size);
    // This copies array.size raw pointers out of native memory into the managed array, which is
    // then wrapped element by element.
    Marshal.Copy(array.items, cPtrArray, 0, array.size);
    // Each element is wrapped as an owned concrete Tally, through instantiateConcreteTally as
    // GetChildTally does.
    return cPtrArray.Select(cPtr => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
  }

  public void SetChildTally(int tallyIndex, Tally tally) {
    // The index goes to the native call without a managed range check.
    massmotionPINVOKE.AddTally_SetChildTally(swigCPtr, tallyIndex, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildTallies(List<Tally> tallies) {
    // The whole list is flattened the same way as in the list constructor and sent in one native
    // call.
    massmotionPINVOKE.AddTally_SetChildTallies(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, item => Tally.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildTally(Tally tally) {
    massmotionPINVOKE.AddTally_AddChildTally(swigCPtr, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildTallies() {
    massmotionPINVOKE.AddTally_ClearChildTallies(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // Ownership is passed as true, as in the constructors.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.AddTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
