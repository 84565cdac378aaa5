namespace Pellenex.MassMotion
{
public class NoneOfTrigger : Trigger
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base is marked as owning the upcast pointer regardless of cMemoryOwn.
    /// </summary>
    internal NoneOfTrigger(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NoneOfTrigger_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null trigger maps to a zero handle, so native calls receive a null pointer instead of the
    /// managed code throwing.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(NoneOfTrigger obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NoneOfTrigger(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each list item is turned into its raw handle through Trigger.getCPtr and packed into a
    /// SizedArray; a null item becomes a zero pointer in that array.
    /// </summary>
    public NoneOfTrigger(System.Collections.Generic.List<Trigger> triggers) : this(massmotionPINVOKE.new_NoneOfTrigger__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<Trigger>(triggers, item => Trigger.getCPtr(item).Handle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the native object from noneOfTrigger's pointer, and the new wrapper owns the result.
    /// </summary>
    public NoneOfTrigger(NoneOfTrigger noneOfTrigger) : this(massmotionPINVOKE.new_NoneOfTrigger__SWIG_1(NoneOfTrigger.getCPtr(noneOfTrigger)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override TriggerTypeId GetTriggerTypeId() {
      int ret = massmotionPINVOKE.NoneOfTrigger_GetTriggerTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return (TriggerTypeId)ret;
    }

    public override int GetChildTriggerCount() {
      int ret = massmotionPINVOKE.NoneOfTrigger_GetChildTriggerCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Trigger GetChildTriggerAt(int triggerIndex) {
      // Ownership false, so disposing the returned wrapper leaves the native child in place.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NoneOfTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like GetChildTriggerAt, each item comes back as its concrete Trigger subclass, and each
    /// wrapper owns its handle.
    /// </summary>
    public override System.Collections.Generic.List<Trigger> GetChildTriggers() {
      // The pending exception is checked before the array is read, so a failed native call never
      // reaches the copy below.
      massmotionPINVOKE.SizedArray array = massmotionPINVOKE.NoneOfTrigger_GetChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      System.IntPtr[] items = null;
      // Resizing a null array allocates array.size slots. With size 3, three pointers are copied
      // and three wrappers are built; with size 0 the result is an empty list.
      System.Array.Resize(ref items, array.size);
      System.Runtime.InteropServices.Marshal.Copy(array.items, items, 0, array.size);
      return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, cPtr => massmotionPINVOKE.instantiateConcreteTrigger(cPtr, true)));
    }

    public override bool IsValidChild(Trigger trigger) {
      bool ret = massmotionPINVOKE.NoneOfTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetChildTriggerAt(int triggerIndex, Trigger trigger) {
      // Only the trigger's handle crosses into native code; this wrapper keeps no managed
      // reference to the child.
      massmotionPINVOKE.NoneOfTrigger_SetChildTriggerAt(swigCPtr, triggerIndex, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetChildTriggers(System.Collections.Generic.List<Trigger> triggers) {
      // Packs the list the same way as the list constructor does.
      massmotionPINVOKE.NoneOfTrigger_SetChildTriggers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<Trigger>(triggers, item => Trigger.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddChildTrigger(Trigger trigger) {
      massmotionPINVOKE.NoneOfTrigger_AddChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearChildTriggers() {
      massmotionPINVOKE.NoneOfTrigger_ClearChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The clone wrapper is created with ownership true, unlike GetChildTriggerAt.
    /// </summary>
    public override Trigger Clone() {
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.NoneOfTrigger_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
