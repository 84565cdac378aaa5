/*
 * Wraps a native trigger that can hold child triggers. Clone, the child lookups and both list
 * methods pass the returned native pointers through instantiateConcreteTrigger, so callers get a
 * wrapper of the concrete trigger type. Ownership depends on the path: a child fetched by index is
 * non-owning, while clones and list results are owning. Both list methods read a sized array of
 * native pointers, copy it into a managed array and wrap each entry. Each native call is followed
 * by a check that rethrows any pending native error.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class Trigger : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether disposal deletes the native trigger. It is cleared before deletion, so the native
  /// trigger is deleted at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal Trigger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Trigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Trigger() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          // Reached only for owning wrappers such as clones. A non-owning child only loses its
          // handle.
          massmotionPINVOKE.delete_Trigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.Trigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TriggerTypeId)ret;
  }

  public virtual Trigger Clone() {
    // The clone is wrapped as owning, so disposing it deletes the native clone.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.Trigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.Trigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Trigger GetChildTriggerAt(int triggerIndex) {
    // Wrapped as non-owning, so disposing the result leaves the native child in place.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.Trigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual List<Trigger> GetChildTriggers() {
    massmotionPINVOKE.SizedArray unmanagedArray = massmotionPINVOKE.Trigger_GetChildTriggers(swigCPtr);
    // The check runs before the array is read, so a native error stops the method before any
    // copying happens.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cObjs = null;
    // Resizing a null array creates a new array of that length, and a size of 0 gives an empty
    // list.
    Array.Resize(ref cObjs, unmanagedArray.size);
    // Copies size pointer values in native order, so 3 children give 3 IntPtr entries.
    Marshal.Copy(unmanagedArray.items, cObjs, 0, unmanagedArray.size);
    // Unlike GetChildTriggerAt, each pointer is wrapped as an owning concrete Trigger, so disposing
    // an item deletes its native object.
    return cObjs.Select(cPtr => massmotionPINVOKE.instantiateConcreteTrigger(cPtr, true)).ToList();
  }

  public List<Trigger> GetAllNestedChildTriggers() {
    massmotionPINVOKE.SizedArray unmanagedArray = massmotionPINVOKE.Trigger_GetAllNestedChildTriggers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cObjs = null;
    Array.Resize(ref cObjs, unmanagedArray.size);
    Marshal.Copy(unmanagedArray.items, cObjs, 0, unmanagedArray.size);
    // Follows the same pattern as GetChildTriggers over the nested result, and every item is
    // owning.
    return cObjs.Select(cPtr => massmotionPINVOKE.instantiateConcreteTrigger(cPtr, true)).ToList();
  }

  public bool IsInterval() {
    bool ret = massmotionPINVOKE.Trigger_IsInterval(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInstant() {
    bool ret = massmotionPINVOKE.Trigger_IsInstant(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValidChild(Trigger trigger) {
    // A null candidate is passed as a zero handle.
    bool ret = massmotionPINVOKE.Trigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
