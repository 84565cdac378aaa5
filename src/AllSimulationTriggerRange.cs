/*
 * Wraps a native TriggerRange subclass, created by default or as a copy of another instance. Each
 * call goes through massmotionPINVOKE and rethrows any native error left pending. GetStartTrigger
 * returns a borrowed wrapper, while Clone returns one that owns a new native range. Dispose frees
 * the native object only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Runtime.InteropServices;

  public class AllSimulationTriggerRange : TriggerRange {
    private HandleRef swigCPtr;
    /// <summary>
    /// When false, Dispose only zeroes the handle and leaves the native range alive.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal AllSimulationTriggerRange(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AllSimulationTriggerRange_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AllSimulationTriggerRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AllSimulationTriggerRange(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AllSimulationTriggerRange()
      : this(massmotionPINVOKE.new_AllSimulationTriggerRange__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllSimulationTriggerRange(AllSimulationTriggerRange allSimulationTriggerRange)
      : this(massmotionPINVOKE.new_AllSimulationTriggerRange__SWIG_1(AllSimulationTriggerRange.getCPtr(allSimulationTriggerRange)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    TriggerRangeTypeId GetTriggerRangeTypeId()
      {
      // The native id is cast to the enum without validation.
      int e = massmotionPINVOKE.AllSimulationTriggerRange_GetTriggerRangeTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (TriggerRangeTypeId)e;
    }

    public override
    Trigger GetStartTrigger()
      {
      // Passing false means the wrapper does not own the start trigger, so disposing it leaves the
      // native trigger alive.
      Trigger e = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AllSimulationTriggerRange_GetStartTrigger(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    TriggerRange Clone()
      {
      // instantiateConcreteTriggerRange wraps the cloned pointer as its concrete TriggerRange
      // subclass and marks it as owned.
      TriggerRange e = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.AllSimulationTriggerRange_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
