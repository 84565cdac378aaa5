/*
 * Wraps a native tally built from another Tally and a double scale value, and both can be read and
 * replaced afterwards. It reports its children through GetChildTallyCount and GetChildTally, and
 * it can be cloned. Returned tallies are wrapped through instantiateConcreteTally, with ownership
 * off for GetChildTally and GetTally, so disposing those wrappers leaves the native tallies in
 * place. Every call checks SWIGPendingException after the native call returns and rethrows what it
 * finds.
 */
namespace Pellenex.MassMotion {
public class ScaleTally : Tally {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper still has to delete the native tally.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and this class's ownership follows cMemoryOwn.
  /// </summary>
  internal ScaleTally(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ScaleTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null ScaleTally gives a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ScaleTally obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle afterwards make a second Dispose
  /// skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ScaleTally(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The inner tally goes in as a raw pointer and the scale as a double, and this wrapper owns the
  /// resulting native tally.
  /// </summary>
  public ScaleTally(Tally tally, double scaleValue) : this(massmotionPINVOKE.new_ScaleTally__SWIG_0(Tally.getCPtr(tally), scaleValue), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code copies the object behind the given wrapper's handle.
  /// </summary>
  public ScaleTally(ScaleTally scaleTally) : this(massmotionPINVOKE.new_ScaleTally__SWIG_1(ScaleTally.getCPtr(scaleTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.ScaleTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.ScaleTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The child is wrapped with ownership off, so the native child outlives the returned wrapper's
  /// disposal.
  /// </summary>
  public override Tally GetChildTally(int tallyIndex) {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.ScaleTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership off, as in GetChildTally.
  /// </summary>
  public Tally GetTally() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.ScaleTally_GetTally(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null tally is forwarded as a zero pointer.
  /// </summary>
  public void SetTally(Tally tally) {
    massmotionPINVOKE.ScaleTally_SetTally(swigCPtr, Tally.getCPtr(tally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetScaleValue() {
    double ret = massmotionPINVOKE.ScaleTally_GetScaleValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged, and GetScaleValue reads it back from native code.
  /// </summary>
  public void SetScaleValue(double scaleValue) {
    massmotionPINVOKE.ScaleTally_SetScaleValue(swigCPtr, scaleValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // The clone is returned through instantiateConcreteTally with the ownership flag true, unlike
    // GetTally.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.ScaleTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
