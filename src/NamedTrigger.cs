namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// A named trigger uses an existing trigger by reference and will fire when an agent enters the specified trigger.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.Trigger namedTrigger = new MM.NamedTrigger(networkTrigger.GetGlobalId());
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// namedTrigger = mm.NamedTrigger(networkTrigger.GetGlobalId())
/// </para>
/// </code>
public class NamedTrigger : Trigger {
  /// <summary>
  /// Pointer to the native NamedTrigger; the base Trigger keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership of the upcast handle. cMemoryOwn decides only whether
  /// delete_NamedTrigger runs.
  /// </summary>
  internal NamedTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NamedTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NamedTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after it, so the native object is
  /// deleted at most once. base.Dispose is always called, under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NamedTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="triggerObjectId">The object ID of the trigger object. The object ID can be obtained by calling GetGlobalId() on the object.</param>
  public NamedTrigger(GlobalId triggerObjectId) : this(massmotionPINVOKE.new_NamedTrigger__SWIG_0(GlobalId.getCPtr(triggerObjectId)), true) {
    // A null id becomes a zero pointer. A native error is rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="namedTrigger">The NamedTrigger to copy.</param>
  public NamedTrigger(NamedTrigger namedTrigger) : this(massmotionPINVOKE.new_NamedTrigger__SWIG_1(NamedTrigger.getCPtr(namedTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.NamedTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetTriggerObject() {
    // The GlobalId is created with ownership true; disposing it releases only that wrapper.
    GlobalId ret = new GlobalId(massmotionPINVOKE.NamedTrigger_GetTriggerObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTriggerObject(GlobalId triggerObjectId) {
    // A null id is passed as a zero pointer.
    massmotionPINVOKE.NamedTrigger_SetTriggerObject(swigCPtr, GlobalId.getCPtr(triggerObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Trigger Clone() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NamedTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
