/*
 * Wraps a native perimeter group whose membership is changed by global id, either one at a time or
 * from a list. Like the other wrappers, it forwards its own native handle, rethrows pending native
 * exceptions after each call, and deletes the native object on Dispose only when it owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Pellenex.MassMotion {
public class Perimeter : Group {
  internal Perimeter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Perimeter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(Perimeter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Perimeter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Perimeter_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItems(List<GlobalId> globalIds) {
    // The list is flattened into a SizedArray of raw GlobalId handles, so a null entry reaches the
    // native side as a zero pointer.
    massmotionPINVOKE.Perimeter_AddItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(GlobalId globalId) {
    massmotionPINVOKE.Perimeter_AddItem(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItems(List<GlobalId> globalIds) {
    // Takes the same SizedArray form as AddItems; only the native entry point differs.
    massmotionPINVOKE.Perimeter_SetItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
