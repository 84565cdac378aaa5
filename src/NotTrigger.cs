namespace Pellenex.MassMotion
{
public class NotTrigger : Trigger
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base receives the upcast pointer marked as owned no matter what cMemoryOwn says.
    /// </summary>
    internal NotTrigger(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NotTrigger_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(NotTrigger obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle marks an already-disposed wrapper, so repeated Dispose calls only reach
        // the base.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NotTrigger(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// A null trigger is sent as a zero pointer via getCPtr.
    /// </summary>
    public NotTrigger(Trigger trigger) : this(massmotionPINVOKE.new_NotTrigger__SWIG_0(Trigger.getCPtr(trigger)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public NotTrigger(NotTrigger notTrigger) : this(massmotionPINVOKE.new_NotTrigger__SWIG_1(NotTrigger.getCPtr(notTrigger)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override TriggerTypeId GetTriggerTypeId() {
      int ret = massmotionPINVOKE.NotTrigger_GetTriggerTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return (TriggerTypeId)ret;
    }

    public override int GetChildTriggerCount() {
      int ret = massmotionPINVOKE.NotTrigger_GetChildTriggerCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Trigger GetChildTriggerAt(int triggerIndex) {
      // Non-owning: disposing the returned child does not delete it natively.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NotTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsValidChild(Trigger trigger) {
      // The answer comes from the native side; null is passed as a zero pointer.
      bool ret = massmotionPINVOKE.NotTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Trigger GetChildTrigger() {
      // Uses the same non-owning wrapping as GetChildTriggerAt, with the concrete subclass picked
      // per native pointer.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NotTrigger_GetChildTrigger(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetChildTrigger(Trigger trigger) {
      // Only the handle crosses into native code; this wrapper keeps no managed reference to
      // trigger.
      massmotionPINVOKE.NotTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Trigger Clone() {
      // The clone wrapper is created with ownership true.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NotTrigger_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
