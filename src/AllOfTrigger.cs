/*
 * Wraps a native trigger that combines child triggers, built from a list of triggers or as a copy
 * of another instance. Each method hands this object's handle to a massmotionPINVOKE function and
 * then throws any exception the native layer queued. Children enter as native handles and leave
 * through instantiateConcreteTrigger, which yields the concrete Trigger subclass.
 * GetChildTriggerAt hands back a non-owning wrapper, while GetChildTriggers and Clone hand back
 * owning ones. IsValidChild forwards a candidate trigger for the native side to accept or reject.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

  public class AllOfTrigger : Trigger {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose calls delete_AllOfTrigger; it is reset to false before that call, so
    /// a second Dispose skips deletion.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal AllOfTrigger(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AllOfTrigger_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AllOfTrigger obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AllOfTrigger(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AllOfTrigger(List<Trigger> triggers)
      : this(massmotionPINVOKE.new_AllOfTrigger__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(triggers, item => Trigger.getCPtr(item).Handle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllOfTrigger(AllOfTrigger allOfTrigger)
      : this(massmotionPINVOKE.new_AllOfTrigger__SWIG_1(AllOfTrigger.getCPtr(allOfTrigger)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    TriggerTypeId GetTriggerTypeId()
      {
      // The cast to TriggerTypeId performs no range check on the native value.
      int e = massmotionPINVOKE.AllOfTrigger_GetTriggerTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (TriggerTypeId)e;
    }

    public override
    int GetChildTriggerCount() {
      int e = massmotionPINVOKE.AllOfTrigger_GetChildTriggerCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    Trigger GetChildTriggerAt(int triggerIndex)
      {
      // Passing false makes the returned wrapper non-owning: disposing it frees no native memory.
      Trigger e = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AllOfTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    List<Trigger> GetChildTriggers() {
      var results = massmotionPINVOKE.AllOfTrigger_GetChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
      // For a results.size of 2, Array.Resize creates a two-element array and Marshal.Copy fills
      // it from results.items; a size of 0 returns an empty list.
      IntPtr[] arr = null;
      Array.Resize(ref arr, results.size);
      Marshal.Copy(results.items, arr, 0, results.size);
      // Each child is wrapped as its concrete Trigger subclass and owns its pointer, as
      // GetChildTriggerAt wraps it.
      return arr.Select(cPtr => massmotionPINVOKE.instantiateConcreteTrigger(cPtr, true)).ToList();
    }

    public override
    bool IsValidChild(Trigger trigger) {
      // The candidate is passed only as a handle, and its managed wrapper is not stored.
      bool e = massmotionPINVOKE.AllOfTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public void SetChildTriggerAt(int triggerIndex, Trigger trigger) {
      // The index is passed through with no managed bounds check.
      massmotionPINVOKE.AllOfTrigger_SetChildTriggerAt(swigCPtr, triggerIndex, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void SetChildTriggers(List<Trigger> triggers) {
      massmotionPINVOKE.AllOfTrigger_SetChildTriggers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(triggers, item => Trigger.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void AddChildTrigger(Trigger trigger) {
      massmotionPINVOKE.AllOfTrigger_AddChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void ClearChildTriggers() {
      massmotionPINVOKE.AllOfTrigger_ClearChildTriggers(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    Trigger Clone()
      {
      // The copy belongs to the returned wrapper and is deleted when that wrapper is disposed.
      Trigger e = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.AllOfTrigger_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
