namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// Specified a user specified tally.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.Tally namedTally = new MM.NamedTally(tally.GetGlobalId());
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// namedTally = mm.NamedTally(tally.GetGlobalId())
/// </para>
/// </code>
/// <seealso cref="Pellenex.MassMotion.TallyType"/>
public class NamedTally : Tally {
  /// <summary>
  /// Pointer to the native NamedTally; the base Tally keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle. cMemoryOwn controls only delete_NamedTally for this
  /// handle.
  /// </summary>
  internal NamedTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NamedTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NamedTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Clearing the flag first and zeroing the handle afterwards stop a second call from deleting
  /// again. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NamedTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="tallyObjectID">The tally ID of the tally object, the ID can be retrieved by calling <c>GetGlobalId()</c> on the tally object.</param>
  public NamedTally(GlobalId tallyObjectID) : this(massmotionPINVOKE.new_NamedTally__SWIG_0(GlobalId.getCPtr(tallyObjectID)), true) {
    // A null id is sent as a zero pointer. Native errors are rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="namedTally">The named tally object to copy.</param>
  public NamedTally(NamedTally namedTally) : this(massmotionPINVOKE.new_NamedTally__SWIG_1(NamedTally.getCPtr(namedTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.NamedTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetTallyObject() {
    // The GlobalId is created with ownership true; disposing it releases that wrapper only.
    GlobalId ret = new GlobalId(massmotionPINVOKE.NamedTally_GetTallyObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTallyObject(GlobalId tallyObjectID) {
    // A null id becomes a zero pointer.
    massmotionPINVOKE.NamedTally_SetTallyObject(swigCPtr, GlobalId.getCPtr(tallyObjectID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.NamedTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
