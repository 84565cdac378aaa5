/*
 * Wraps a native all-agents filter in a managed AgentFilter subclass, keeping its own handle to
 * the native object beside the upcast handle given to the base class. Each public call forwards to
 * a massmotionPINVOKE entry point and then rethrows any exception the native side left pending, so
 * errors surface as managed exceptions right after the call. Dispose releases the native object
 * only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Runtime.InteropServices;

  public class AllAgentsFilter : AgentFilter {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object; it is cleared before the delete call, so a
    /// repeated Dispose cannot delete twice.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal AllAgentsFilter(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AllAgentsFilter_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AllAgentsFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      lock (this) {
        // A zeroed handle means disposal already ran, so only the base disposal repeats.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AllAgentsFilter(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AllAgentsFilter()
      : this(massmotionPINVOKE.new_AllAgentsFilter__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllAgentsFilter(AllAgentsFilter allAgentsFilter)
      : this(massmotionPINVOKE.new_AllAgentsFilter__SWIG_1(AllAgentsFilter.getCPtr(allAgentsFilter)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentFilterTypeId GetAgentFilterTypeId()
      {
      int e = massmotionPINVOKE.AllAgentsFilter_GetAgentFilterTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (AgentFilterTypeId)e;
    }

    public override
    bool IsTimeVarying() {
      bool e = massmotionPINVOKE.AllAgentsFilter_IsTimeVarying(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    AgentFilter Clone()
      {
      AgentFilter e = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AllAgentsFilter_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
