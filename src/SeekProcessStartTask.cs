/*
 * Wraps a native seek-process-start task as a managed Task, built from a server-or-dispatch
 * GlobalId and an optional route-history flag. Each constructor creates an owning native object
 * and rethrows any pending native exception. Dispose deletes the object only while this wrapper
 * still owns it, then calls the base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class SeekProcessStartTask : Task {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer and always owns it, while this class keeps the raw pointer
  /// for deleting the derived object.
  /// </summary>
  internal SeekProcessStartTask(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SeekProcessStartTask_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SeekProcessStartTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // The flag is cleared before deletion, so repeated disposal cannot delete the same
          // object twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SeekProcessStartTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Uses the one-argument native constructor, so the route-history flag is whatever native code
  /// sets by default.
  /// </summary>
  public SeekProcessStartTask(GlobalId serverOrDispatchId) : this(massmotionPINVOKE.new_SeekProcessStartTask__SWIG_0(GlobalId.getCPtr(serverOrDispatchId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public SeekProcessStartTask(GlobalId serverOrDispatchId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_SeekProcessStartTask__SWIG_1(GlobalId.getCPtr(serverOrDispatchId), eraseRouteHistory), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
