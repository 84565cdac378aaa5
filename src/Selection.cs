/*
 * Holds a managed handle to a native set of selected objects keyed by GlobalId. It offers calls to
 * add, remove, toggle, replace, count, test and list members. Each method passes the call to
 * native code and then rethrows any pending native exception. Cleanup follows the dispose pattern:
 * Dispose or the finalizer deletes the native set only while this wrapper owns it.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Selection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native selection. It is set from the constructor
  /// argument and cleared once the selection is deleted.
  /// </summary>
  private bool swigCMemOwnBase;

  internal Selection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Selection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, and it still releases the native object if Dispose was never
  /// called.
  /// </summary>
  ~Selection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped, because the native object is already
    // released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock orders disposal calls on this wrapper. The ownership flag is cleared before
    // deletion, so the native set is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Selection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Clear() {
    massmotionPINVOKE.Selection_Clear(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCount() {
    int ret = massmotionPINVOKE.Selection_GetCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSelected(GlobalId globalId) {
    bool ret = massmotionPINVOKE.Selection_IsSelected(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = massmotionPINVOKE.Selection_IsEmpty(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(GlobalId globalId) {
    massmotionPINVOKE.Selection_Add(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(GlobalId globalId) {
    massmotionPINVOKE.Selection_Remove(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Toggle(GlobalId globalId) {
    massmotionPINVOKE.Selection_Toggle(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetObject takes a single id, while SetObjects takes a list packed as raw native handles.
  /// </summary>
  public void SetObject(GlobalId globalId) {
    massmotionPINVOKE.Selection_SetObject(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetObjects(List<GlobalId> aiObjectGlobalIds) {
    // Each id is reduced to its raw native handle inside a sized array; a null entry becomes a
    // zero handle.
    massmotionPINVOKE.Selection_SetObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(aiObjectGlobalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<SimObject> GetSelectedObjects() {
    var ret_mem = massmotionPINVOKE.Selection_GetSelectedObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Each returned pointer becomes a SimObject that owns it, and an empty selection gives an
    // empty list.
    IntPtr[] ret = null;
    Array.Resize(ref ret, ret_mem.size);
    Marshal.Copy(ret_mem.items, ret, 0, ret_mem.size);
    return new List<SimObject>(System.Linq.Enumerable.Select(ret, cPtr => new SimObject(cPtr, true)));
  }

}

}
