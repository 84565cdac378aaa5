namespace Pellenex.MassMotion {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// 
    ///    A filter which passes if any of its child filters passes.
    ///  
    public class AnyOfFilter : AgentFilter {
    /// <summary>
    /// Holds the AnyOfFilter-typed pointer. The base class keeps its own upcast pointer and
    /// releases it in its own Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Covers ownership of the derived pointer only. The base is always constructed with ownership
    /// true.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast before the base constructor runs, so the base holds an AgentFilter
    /// pointer. cMemoryOwn applies only to the derived pointer stored below.
    /// </summary>
    internal AnyOfFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AnyOfFilter_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null filter yields a zero handle instead of throwing, so null reaches native code as a
    /// null pointer.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AnyOfFilter obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking on this serialises concurrent Dispose calls on the same wrapper.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            // The flag is cleared before the delete so that a repeated Dispose can never delete
            // the native object twice.
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AnyOfFilter(swigCPtr);
          }
          // Zeroing the handle makes any second Dispose skip this block.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so the base always gets to release its
        // upcast pointer.
        base.Dispose(disposing);
      }
    }

  public AnyOfFilter(AgentFilter firstAgentFilter, AgentFilter secondAgentFilter) : this(massmotionPINVOKE.new_AnyOfFilter__SWIG_0(AgentFilter.getCPtr(firstAgentFilter), AgentFilter.getCPtr(secondAgentFilter)), true) {
    // Native errors are queued during the call and rethrown here as managed exceptions.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
        /// <summary>
        /// Null list elements become zero handles in the array passed to native code.
        /// </summary>
        public AnyOfFilter(List<AgentFilter> agentFilters)
          : this(massmotionPINVOKE.new_AnyOfFilter__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnyOfFilter(AnyOfFilter anyOfFilter) : this(massmotionPINVOKE.new_AnyOfFilter__SWIG_2(AnyOfFilter.getCPtr(anyOfFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
    /// 
    ///    Get the filter type id
    ///  
    public override AgentFilterTypeId GetAgentFilterTypeId() {
      AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.AnyOfFilter_GetAgentFilterTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Checks if this filter (or any child filter) depends upon the simulation state.
    ///  
    public override bool IsTimeVarying() {
      bool ret = massmotionPINVOKE.AnyOfFilter_IsTimeVarying(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the number of child filters
    ///  
    public override int GetChildFilterCount() {
      int ret = massmotionPINVOKE.AnyOfFilter_GetChildFilterCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the child filters
    ///  
    public override List<AgentFilter> GetChildFilters() {
      massmotionPINVOKE.SizedArray returnValue = massmotionPINVOKE.AnyOfFilter_GetChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // Array.Resize on a null reference allocates a new array of returnValue.size. A size
            // of 0 gives an empty list, and a negative size throws ArgumentOutOfRangeException.
            IntPtr[] unmanagedRet = null;
            Array.Resize(ref unmanagedRet, returnValue.size);
            global::System.Runtime.InteropServices.Marshal.Copy(returnValue.items, unmanagedRet, 0, returnValue.size);

            // Each element is a wrapper of the concrete subclass, created with ownership true, as
            // GetChildFilter(i) gives a concrete-typed child.
            return Enumerable.Select(unmanagedRet, cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)).ToList();
    }

    
    /// 
    ///    Get a child filter (retrieve by index)
    ///  
    public override AgentFilter GetChildFilter(int filterIndex) {
      // instantiateConcreteAgentFilter picks the concrete managed type and is given ownership
      // false. No index check is done on the managed side.
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AnyOfFilter_GetChildFilter(swigCPtr, filterIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Set a child filter (overwrite by index)
    ///  WARNING The AnyOfFilter will take ownership of
    ///           the child filter and hence/the network will forever maintain a
    ///           reference to the child filter.
    ///  
    public void SetChildFilter(int filterIndex, AgentFilter agentFilter) {
      massmotionPINVOKE.AnyOfFilter_SetChildFilter(swigCPtr, filterIndex, AgentFilter.getCPtr(agentFilter));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Set all of the child filters
    ///  WARNING The AnyOfFilter will take ownership of
    ///           the child filter and hence/the network will forever maintain a
    ///           reference to the child filter.
    ///  
    public void SetChildFilters(List<AgentFilter> agentFilters) {
      massmotionPINVOKE.AnyOfFilter_SetChildFilters(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Add a child filter
    ///  WARNING The AnyOfFilter will take ownership of
    ///           the child filter and hence/the network will forever maintain a
    ///           reference to the child filter.
    ///  
    public void AddChildFilter(AgentFilter agentFilter) {
      massmotionPINVOKE.AnyOfFilter_AddChildFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clears all the child filters
    ///  
    public void ClearChildFilters() {
      massmotionPINVOKE.AnyOfFilter_ClearChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clone the filter (copy)
    ///  
    public override AgentFilter Clone() {
      // The copy is wrapped through instantiateConcreteAgentFilter with ownership true, unlike
      // GetChildFilter.
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AnyOfFilter_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
