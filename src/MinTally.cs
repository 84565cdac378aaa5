namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// This tally takes two tallies and returns the minimum of the the values returned by the tallies.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.Tally minTally = new MM.MinTally(firstTally, secondTally);
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// minTally = mm.MinTally(firstTally, secondTally)
/// </para>
/// </code>
/// <seealso cref="Pellenex.MassMotion.TallyType"/>
/// <seealso cref="Pellenex.MassMotion.MaxTally"/>
public class MinTally : Tally {
  /// <summary>
  /// Pointer to the native MinTally; the base class keeps its own upcast handle to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets the upcast handle with ownership true. cMemoryOwn only decides whether
  /// this class calls delete_MinTally on its own handle.
  /// </summary>
  internal MinTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MinTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null sends a null pointer to the native side
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(MinTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed after it, so repeated calls, or
  /// a later finalizer call, delete the native object at most once. base.Dispose runs on every
  /// call, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MinTally(swigCPtr);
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
  public MinTally(Tally firstTally, Tally secondTally) : this(massmotionPINVOKE.new_MinTally__SWIG_0(Tally.getCPtr(firstTally), Tally.getCPtr(secondTally)), true) {
    // Native errors are held as a pending exception during the call and rethrown here. Every
    // native call below follows the same pattern.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="tallies">A list of tallies that are added as a child of this tally.</param>
  public MinTally(System.Collections.Generic.List<Tally> tallies) : this(massmotionPINVOKE.new_MinTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, new System.Func<Tally, IntPtr>(item => Tally.getCPtr(item).Handle))), true) {
    // Each list item is turned into its handle, and a null item becomes a zero pointer. Unlike the
    // two-tally form, any number of children is accepted: for child values 3, 5 and 2 the tally
    // gives 2.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="minTally">The MinTally object to copy.</param>
  public MinTally(MinTally minTally) : this(massmotionPINVOKE.new_MinTally__SWIG_2(MinTally.getCPtr(minTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.MinTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.MinTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Tally GetChildTally(int tallyIndex) {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MinTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elements are wrapped as concrete Tally objects that own their handles, built through
  /// instantiateConcreteTally as GetChildTally builds its result.
  /// </summary>
  public override System.Collections.Generic.List<Tally> GetChildTallies() {
    massmotionPINVOKE.SizedArray sarr = massmotionPINVOKE.MinTally_GetChildTallies(swigCPtr);
    // This is checked before sarr is read, so a failed call never copies from it.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = {};
    // Sized to sarr.size, so a size of 0 gives an empty list.
    Array.Resize(ref items, sarr.size);
    Marshal.Copy(sarr.items, items, 0, sarr.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, (IntPtr cPtr) => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)));
  }

  public void SetChildTally(int tallyIndex, Tally tally) {
    massmotionPINVOKE.MinTally_SetChildTally(swigCPtr, tallyIndex, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetChildTallies(System.Collections.Generic.List<Tally> tallies) {
    massmotionPINVOKE.MinTally_SetChildTallies(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<Tally>(tallies, new System.Func<Tally, IntPtr>(item => Tally.getCPtr(item).Handle)));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddChildTally(Tally tally) {
    massmotionPINVOKE.MinTally_AddChildTally(swigCPtr, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearChildTallies() {
    massmotionPINVOKE.MinTally_ClearChildTallies(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.MinTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
