namespace Pellenex.MassMotion {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// 
    ///    The AnyOf trigger is a type of Logic trigger that is triggered only if any of its child triggers is triggered. This trigger is triggered immediately after any of its child triggers are triggered (it is not a latch/sticky trigger...but by definition it has AtMostOnce trigger transition mode).
    ///  
    public class AnyOfTrigger : Trigger {
    /// <summary>
    /// Typed AnyOfTrigger pointer, used for every native call in this class. The upcast Trigger
    /// pointer lives in the base.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base always owns its upcast pointer. cMemoryOwn governs only the delete_AnyOfTrigger
    /// call in Dispose.
    /// </summary>
    internal AnyOfTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AnyOfTrigger_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null trigger maps to a zero handle, so IsValidChild(null) and AddChildTrigger(null) still
    /// reach native code.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AnyOfTrigger obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock keeps two Dispose calls from both seeing an owned, non-zero handle.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            // Cleared before the delete so that delete_AnyOfTrigger runs at most once per wrapper.
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AnyOfTrigger(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not this block ran, so the base always releases its own pointer.
        base.Dispose(disposing);
      }
    }

  
        /// <summary>
        /// This is the only way to build an AnyOfTrigger from children, and it takes a list. Null
        /// elements become zero handles.
        /// </summary>
        public AnyOfTrigger(List<Trigger> triggers)
          : this(massmotionPINVOKE.new_AnyOfTrigger__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(triggers, item => Trigger.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnyOfTrigger(AnyOfTrigger anyOfTrigger) : this(massmotionPINVOKE.new_AnyOfTrigger__SWIG_1(AnyOfTrigger.getCPtr(anyOfTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
    /// 
    ///    Get the trigger type id
    ///  
    public override TriggerTypeId GetTriggerTypeId() {
      TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.AnyOfTrigger_GetTriggerTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the number of child triggers
    ///  
    public override int GetChildTriggerCount() {
      int ret = massmotionPINVOKE.AnyOfTrigger_GetChildTriggerCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get a child trigger (retrieve by index)
    ///  
    public override Trigger GetChildTriggerAt(int triggerIndex) {
      // Wrapped as the concrete trigger type with ownership false. The index goes through without
      // a managed range check.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AnyOfTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the child triggers
    ///  
    public override List<Trigger> GetChildTriggers() {
      massmotionPINVOKE.SizedArray returnValue = massmotionPINVOKE.AnyOfTrigger_GetChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] unmanagedRet = null;
            // A size of 0 gives an empty array and list. A negative size makes Array.Resize throw
            // ArgumentOutOfRangeException.
            Array.Resize(ref unmanagedRet, returnValue.size);
            global::System.Runtime.InteropServices.Marshal.Copy(returnValue.items, unmanagedRet, 0, returnValue.size);

            // Each element is a Trigger wrapper with ownership true, of the concrete subclass
            // returned by GetChildTriggerAt.
            return Enumerable.Select(unmanagedRet, cPtr => massmotionPINVOKE.instantiateConcreteTrigger(cPtr, true)).ToList();
    }

    
    /// 
    ///    Determines whether a specific trigger is a valid child of this trigger.
    ///  
    public override bool IsValidChild(Trigger trigger) {
      // Only asks the native side. AddChildTrigger and SetChildTriggerAt do not call this first on
      // the managed side.
      bool ret = massmotionPINVOKE.AnyOfTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Set a child trigger (overwrite by index)
    ///  WARNING The AnyOfTrigger will take ownership of
    ///           the child trigger and hence/the network will forever maintain a
    ///           reference to the child trigger.
    ///  
    public void SetChildTriggerAt(int triggerIndex, Trigger trigger) {
      massmotionPINVOKE.AnyOfTrigger_SetChildTriggerAt(swigCPtr, triggerIndex, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Set all of the child triggers
    ///  WARNING The AnyOfTrigger will take ownership of
    ///           the child trigger and hence/the network will forever maintain a
    ///           reference to the child trigger.
    ///  
    public void SetChildTriggers(List<Trigger> triggers) {
      // The list is marshalled in a single call, with null elements sent as zero handles.
      massmotionPINVOKE.AnyOfTrigger_SetChildTriggers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(triggers, item => Trigger.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Add a child trigger
    ///  WARNING The AnyOfTrigger will take ownership of
    ///           the child trigger and hence/the network will forever maintain a
    ///           reference to the child trigger.
    ///  
    public void AddChildTrigger(Trigger trigger) {
      massmotionPINVOKE.AnyOfTrigger_AddChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clears all the child triggers
    ///  
    public void ClearChildTriggers() {
      massmotionPINVOKE.AnyOfTrigger_ClearChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clone the trigger (copy)
    ///  
    public override Trigger Clone() {
      // The copy comes back through instantiateConcreteTrigger as the concrete trigger type.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AnyOfTrigger_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
