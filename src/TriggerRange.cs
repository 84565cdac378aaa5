/*
 * Wraps a native trigger range with a handle and an ownership flag, using the same locked,
 * delete-at-most-once disposal as the other wrappers. The type id, start trigger and clone are
 * read through the native layer, and any pending native error is rethrown after each call.
 */
namespace Pellenex.MassMotion{
  using System;
  using System.Runtime.InteropServices;


  public class TriggerRange : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native range. It is cleared first so deletion cannot
    /// repeat.
    /// </summary>
    private bool swigCMemOwnBase;

    internal TriggerRange(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwnBase = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TriggerRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TriggerRange() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the wrapper was already disposed, so a second Dispose does nothing.
        // The finalizer is suppressed after an explicit Dispose in any case.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnBase) {
            swigCMemOwnBase = false;
            massmotionPINVOKE.delete_TriggerRange(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public virtual TriggerRangeTypeId GetTriggerRangeTypeId() {
      int ret = massmotionPINVOKE.TriggerRange_GetTriggerRangeTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return (TriggerRangeTypeId)ret;
    }

    public virtual Trigger GetStartTrigger() {
      // The start trigger is wrapped as non-owning, so disposing this wrapper does not delete the
      // native start trigger.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.TriggerRange_GetStartTrigger(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TriggerRange Clone() {
      // The clone is owning. Disposing the returned wrapper deletes the native clone.
      TriggerRange ret = massmotionPINVOKE.instantiateConcreteTriggerRange(massmotionPINVOKE.TriggerRange_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
