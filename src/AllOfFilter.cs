/*
 * Wraps a native filter that combines child agent filters, built from two filters, from a list, or
 * as a copy of another instance. Child filters cross the boundary as raw handles: setters pass
 * handles gathered through SizedArray.FromObjects, and getters wrap returned pointers through
 * instantiateConcreteAgentFilter so each comes back as its concrete subclass. Every native call is
 * followed by a SWIGPendingException check that turns a pending native error into a thrown managed
 * exception. Ownership decides what Dispose frees: a single child lookup borrows, while list
 * results and clones own their native objects.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

  public class AllOfFilter : AgentFilter {
    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base gets the upcast pointer with ownership set, while this class tracks its own pointer
    /// and ownership separately.
    /// </summary>
    internal AllOfFilter(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AllOfFilter_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AllOfFilter obj) {
      // A null wrapper maps to a zero handle, so passing null forwards a null pointer instead of
      // throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes; borrowed wrappers from GetChildFilter just drop their
          // handle.
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AllOfFilter(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AllOfFilter(AgentFilter firstAgentFilter, AgentFilter secondAgentFilter)
      : this(massmotionPINVOKE.new_AllOfFilter__SWIG_0(AgentFilter.getCPtr(firstAgentFilter), AgentFilter.getCPtr(secondAgentFilter)), true) {
      // This check runs after the native constructor has returned and the wrapper fields are set,
      // so a pending error is thrown from an already built object.
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllOfFilter(List<AgentFilter> agentFilters)
      : this(massmotionPINVOKE.new_AllOfFilter__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllOfFilter(AllOfFilter allOfFilter)
      : this(massmotionPINVOKE.new_AllOfFilter__SWIG_2(AllOfFilter.getCPtr(allOfFilter)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentFilterTypeId GetAgentFilterTypeId()
      {
      // A C# enum cast does not validate, so an id outside AgentFilterTypeId passes through
      // unchanged.
      int e = massmotionPINVOKE.AllOfFilter_GetAgentFilterTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (AgentFilterTypeId)e;
    }

    public override
    bool IsTimeVarying() {
      bool e = massmotionPINVOKE.AllOfFilter_IsTimeVarying(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    int GetChildFilterCount() {
      int e = massmotionPINVOKE.AllOfFilter_GetChildFilterCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    List<AgentFilter> GetChildFilters() {
      var results = massmotionPINVOKE.AllOfFilter_GetChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
      // Array.Resize on a null reference allocates a new array of results.size: a size of 0 gives
      // an empty list, and a size of 3 copies three pointers from results.items and builds three
      // wrappers.
      IntPtr[] arr = null;
      Array.Resize(ref arr, results.size);
      Marshal.Copy(results.items, arr, 0, results.size);
      // Each child becomes a wrapper of its concrete subclass that owns its pointer, built through
      // instantiateConcreteAgentFilter in the same way as GetChildFilter.
      return arr.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)).ToList();
    }

    public override
    AgentFilter GetChildFilter(int filterIndex)
      {
      // Passing false makes the returned wrapper non-owning, so disposing it leaves the native
      // child in place.
      AgentFilter e = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AllOfFilter_GetChildFilter(swigCPtr, filterIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public void SetChildFilter(int filterIndex, AgentFilter agentFilter) {
      massmotionPINVOKE.AllOfFilter_SetChildFilter(swigCPtr, filterIndex, AgentFilter.getCPtr(agentFilter));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void SetChildFilters(List<AgentFilter> agentFilters) {
      massmotionPINVOKE.AllOfFilter_SetChildFilters(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentFilters, item => AgentFilter.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void AddChildFilter(AgentFilter agentFilter) {
      massmotionPINVOKE.AllOfFilter_AddChildFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void ClearChildFilters() {
      massmotionPINVOKE.AllOfFilter_ClearChildFilters(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentFilter Clone()
      {
      // The clone is a new native object owned by the returned wrapper, which frees it when
      // disposed.
      AgentFilter e = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AllOfFilter_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
