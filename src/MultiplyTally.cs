namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// This tally takes two tallies and returns the product of the the values returned by the tallies.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.Tally multiplyTally = new MM.MultiplyTally(firstTally, secondTally);
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// multiplyTally = mm.MultiplyTally(firstTally, secondTally)
/// </para>
/// </code>
/// <seealso cref="Pellenex.MassMotion.TallyType"/>
public class MultiplyTally : Tally {
  /// <summary>
  /// Pointer to the native MultiplyTally; the base class holds a separate upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns its upcast handle. cMemoryOwn only controls whether delete_MultiplyTally
  /// runs for this handle.
  /// </summary>
  internal MultiplyTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MultiplyTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(MultiplyTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after it, so a second call deletes
  /// nothing. base.Dispose runs every time, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MultiplyTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="firstTally">This tally object is added as a child of this tally.</param>
  /// <param name="secondTally">This second tally object is added as a child of this tally.</param>
  public MultiplyTally(Tally firstTally, Tally secondTally) : this(massmotionPINVOKE.new_MultiplyTally__SWIG_0(Tally.getCPtr(firstTally), Tally.getCPtr(secondTally)), true) {
    // Errors raised natively are rethrown here. With child values 3 and 4 the tally gives 12.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="multiplyTally">The MultiplyTally object to copy.</param>
  public MultiplyTally(MultiplyTally multiplyTally) : this(massmotionPINVOKE.new_MultiplyTally__SWIG_1(MultiplyTally.getCPtr(multiplyTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.MultiplyTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.MultiplyTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Tally GetChildTally(int tallyIndex) {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MultiplyTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elements come back as concrete Tally objects owning their handles, like GetFirstTally and
  /// GetSecondTally.
  /// </summary>
  public override System.Collections.Generic.List<Tally> GetChildTallies() {
    massmotionPINVOKE.SizedArray sarr = massmotionPINVOKE.MultiplyTally_GetChildTallies(swigCPtr);
    // This is checked before sarr is used, so a failed call copies nothing.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = {};
    // An array of size 0 gives an empty list.
    Array.Resize(ref items, sarr.size);
    Marshal.Copy(sarr.items, items, 0, sarr.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, (IntPtr cPtr) => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)));
  }

  public Tally GetFirstTally() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MultiplyTally_GetFirstTally(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null tally is sent as a zero pointer.
  /// </summary>
  public void SetFirstTally(Tally firstTally) {
    massmotionPINVOKE.MultiplyTally_SetFirstTally(swigCPtr, Tally.getCPtr(firstTally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Tally GetSecondTally() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MultiplyTally_GetSecondTally(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSecondTally(Tally secondTally) {
    massmotionPINVOKE.MultiplyTally_SetSecondTally(swigCPtr, Tally.getCPtr(secondTally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MultiplyTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
