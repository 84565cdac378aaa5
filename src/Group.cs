/*
 * Wraps a native group so managed code can test whether a GlobalId belongs to it, list its
 * members, and hide, show, enable or disable all members in one call. Each method forwards to a
 * Group_ function in massmotionPINVOKE and rethrows any pending native error. Ownership and
 * disposal use two handles: this class's own, released first, and the upcast one handed to the
 * SimObject base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Group : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Group(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Group_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Group obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Group(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual bool HasItem(GlobalId globalId) {
    // GlobalId.getCPtr turns a null globalId into a zero handle before the call.
    bool ret = massmotionPINVOKE.Group_HasItem(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual List<GlobalId> GetItems() {
    // The result carries a count in size and a pointer to native GlobalId pointers in items.
    massmotionPINVOKE.SizedArray globalIdCPtrs = massmotionPINVOKE.Group_GetItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cPtrs = null;
    // Resizing the null array creates it at the given size. For example, a size of 3 copies three
    // pointers and yields three GlobalId wrappers, each created with ownership true; a size of 0
    // gives an empty list.
    Array.Resize(ref cPtrs, globalIdCPtrs.size);
    Marshal.Copy(globalIdCPtrs.items, cPtrs, 0, globalIdCPtrs.size);
    return cPtrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void HideItems() {
    massmotionPINVOKE.Group_HideItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShowItems() {
    massmotionPINVOKE.Group_ShowItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void EnableItems() {
    massmotionPINVOKE.Group_EnableItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisableItems() {
    massmotionPINVOKE.Group_DisableItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
