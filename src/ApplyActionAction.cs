namespace Pellenex.MassMotion {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// 
    ///    An action which allows the wrapping of another (child) action allowing the child action to be applied directly to an agent by the action sequence set, masking the parent action. This can be useful if we wish to aggregate different action sequences for example.
    ///  
    public class ApplyActionAction : AgentAction {
    /// <summary>
    /// Derived pointer for ApplyActionAction calls. The base AgentAction holds the upcast pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base is always given ownership true of the upcast pointer. cMemoryOwn controls only
    /// delete_ApplyActionAction.
    /// </summary>
    internal ApplyActionAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ApplyActionAction_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null action yields a zero handle, so new ApplyActionAction((AgentAction)null) passes a
    /// null pointer to native code.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ApplyActionAction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Serialises Dispose, so the ownership check and the delete happen as one step.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            // Reset before the delete so that a repeated Dispose frees the native object at most
            // once.
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_ApplyActionAction(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Always called, so the base pointer is released even when this wrapper did not own the
        // derived object.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// An ApplyActionAction argument matches the copy constructor below, not this one. Cast to
  /// AgentAction to wrap it as a child instead.
  /// </summary>
  public ApplyActionAction(AgentAction agentAction) : this(massmotionPINVOKE.new_ApplyActionAction__SWIG_0(AgentAction.getCPtr(agentAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ApplyActionAction(ApplyActionAction applyActionAction) : this(massmotionPINVOKE.new_ApplyActionAction__SWIG_1(ApplyActionAction.getCPtr(applyActionAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
    /// 
    ///    Gets the agent action type id.
    ///  
    public override AgentActionTypeId GetAgentActionTypeId() {
      AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.ApplyActionAction_GetAgentActionTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Gets the number of child actions.
    ///  
    public override int GetChildActionCount() {
      int ret = massmotionPINVOKE.ApplyActionAction_GetChildActionCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Gets a child action by index.
    ///  
    public override AgentAction GetChildAction(int actionIndex) {
      // Concrete-typed child with ownership false. The index is not checked on the managed side.
      AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ApplyActionAction_GetChildAction(swigCPtr, actionIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Gets the child actions.
    ///  
    public override List<AgentAction> GetChildActions() {
      massmotionPINVOKE.SizedArray returnValue = massmotionPINVOKE.ApplyActionAction_GetChildActions(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] unmanagedRet = null;
            // A size of 0 gives an empty list. A negative size throws from Array.Resize.
            Array.Resize(ref unmanagedRet, returnValue.size);
            global::System.Runtime.InteropServices.Marshal.Copy(returnValue.items, unmanagedRet, 0, returnValue.size);

            // Concrete AgentAction wrappers with ownership true, the type GetAppliedAction and
            // GetChildAction return.
            return Enumerable.Select(unmanagedRet, cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
    }

    
    /// 
    ///    Gets the applied action.
    ///  
    public AgentAction GetAppliedAction() {
      // Wrapped via instantiateConcreteAgentAction with ownership false, so the result has the
      // applied action's concrete type.
      AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ApplyActionAction_GetAppliedAction(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Sets the applied action.
    ///  WARNING The ApplyActionAction will take ownership of
    ///           the child action and hence/the network will forever maintain a
    ///           reference to the child action (unless you use this function again to
    ///           re-assign the child action - in this case the ApplyActionAction no longer have
    ///           ownership of the new child action that you assign).
    ///  
    public void SetAppliedAction(AgentAction agentAction) {
      // A null action is sent as a zero handle. No managed check rejects it.
      massmotionPINVOKE.ApplyActionAction_SetAppliedAction(swigCPtr, AgentAction.getCPtr(agentAction));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clones the action.
    ///  
    public override AgentAction Clone() {
      AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ApplyActionAction_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
