/*
 * Wraps a native tally object that holds a list of child tallies, and forwards each call to a
 * massmotionPINVOKE entry point. After each native call it checks for an exception the native side
 * left pending and rethrows it. The public constructors create the native object and pass its
 * pointer to the private constructor, which gives an upcast pointer to the Tally base and keeps
 * the derived pointer itself. Tallies returned from native code are wrapped by
 * instantiateConcreteTally, with an ownership flag that differs per method.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class MaxTally : Tally {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; kept apart from the base's ownership, which
  /// is always passed as true.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer as owned, while this class records the caller's
  /// cMemoryOwn for its own pointer.
  /// </summary>
  internal MaxTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MaxTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(MaxTally obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before delete_MaxTally so a repeated Dispose cannot delete twice; the
    // handle is zeroed even when not owned, and base.Dispose always runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MaxTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MaxTally(Tally firstTally, Tally secondTally) : this(massmotionPINVOKE.new_MaxTally__SWIG_0(Tally.getCPtr(firstTally), Tally.getCPtr(secondTally)), true) {
    // Native errors are stored as pending rather than thrown across the boundary, so they must be
    // checked right after each call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each list element is reduced to its raw handle; a null element becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public MaxTally(System.Collections.Generic.List<Tally> tallies) : this(massmotionPINVOKE.new_MaxTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, item => Tally.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaxTally(MaxTally maxTally) : this(massmotionPINVOKE.new_MaxTally__SWIG_2(MaxTally.getCPtr(maxTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    int ret = massmotionPINVOKE.MaxTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TallyTypeId)ret;
  }

  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.MaxTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Tally GetChildTally(int tallyIndex) {
    // Passing false means the returned wrapper does not own the child, so disposing it leaves the
    // native child in place.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MaxTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override List<Tally> GetChildTallies() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.MaxTally_GetChildTallies(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      // Copies ret.size pointers out of the native array; for size 3, three pointers are copied
      // and each becomes an owning wrapper (true).
      IntPtr[] items = null;
      Array.Resize(ref items, ret.size);
      Marshal.Copy(ret.items, items, 0, ret.size);
      return items.Select(cPtr => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
  }

  public void SetChildTally(int tallyIndex, Tally tally) {
    massmotionPINVOKE.MaxTally_SetChildTally(swigCPtr, tallyIndex, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildTallies(System.Collections.Generic.List<Tally> tallies) {
    massmotionPINVOKE.MaxTally_SetChildTallies(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, item => Tally.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildTally(Tally tally) {
    massmotionPINVOKE.MaxTally_AddChildTally(swigCPtr, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildTallies() {
    massmotionPINVOKE.MaxTally_ClearChildTallies(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // The clone is wrapped as owned, so disposing it deletes the native copy.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MaxTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
