namespace Pellenex.MassMotion
{
public class NotFilter : AgentFilter
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// HandleRef keeps this wrapper reachable while native calls run, and ownership of the derived
    /// pointer follows cMemoryOwn.
    /// </summary>
    internal NotFilter(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NotFilter_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(NotFilter obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the derived native pointer first, then lets the base release its upcast pointer.
    /// The lock stops two threads from deleting the same object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NotFilter(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The filter to negate is passed by handle; a null agentFilter sends a zero pointer because
    /// getCPtr maps null to zero.
    /// </summary>
    public NotFilter(AgentFilter agentFilter) : this(massmotionPINVOKE.new_NotFilter__SWIG_0(AgentFilter.getCPtr(agentFilter)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public NotFilter(NotFilter notFilter) : this(massmotionPINVOKE.new_NotFilter__SWIG_1(NotFilter.getCPtr(notFilter)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override AgentFilterTypeId GetAgentFilterTypeId() {
      int ret = massmotionPINVOKE.NotFilter_GetAgentFilterTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return (AgentFilterTypeId)ret;
    }

    public override bool IsTimeVarying() {
      bool ret = massmotionPINVOKE.NotFilter_IsTimeVarying(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override int GetChildFilterCount() {
      int ret = massmotionPINVOKE.NotFilter_GetChildFilterCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override AgentFilter GetChildFilter(int filterIndex) {
      // With ownership false, the returned wrapper's Dispose does not delete the native child.
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NotFilter_GetChildFilter(swigCPtr, filterIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Items are concrete AgentFilter wrappers that each own their handle, unlike the
    /// non-owning result of GetChildFilter.
    /// </summary>
    public override System.Collections.Generic.List<AgentFilter> GetChildFilters() {
      massmotionPINVOKE.SizedArray array = massmotionPINVOKE.NotFilter_GetChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      System.IntPtr[] items = null;
      // Array.Resize on a null reference allocates array.size slots, and Marshal.Copy then reads
      // that many pointers from the native buffer; for example, size 1 yields a one-item list.
      System.Array.Resize(ref items, array.size);
      System.Runtime.InteropServices.Marshal.Copy(array.items, items, 0, array.size);
      return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)));
    }

    public AgentFilter GetNegatedFilter() {
      // Uses the same non-owning wrapping as GetChildFilter, so disposing the result leaves the
      // negated filter in place natively.
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NotFilter_GetNegatedFilter(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNegatedFilter(AgentFilter agentFilter) {
      // Only the handle is passed; the native side decides what happens to the previous negated
      // filter.
      massmotionPINVOKE.NotFilter_SetNegatedFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Created with ownership true, unlike the other accessors here.
    /// </summary>
    public override AgentFilter Clone() {
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NotFilter_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
