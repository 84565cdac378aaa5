/*
 * Wraps a native wait style that directs agents to assigned wait spaces, optionally weighted, and
 * carries a fallback wait style. The fallback is chosen by two setters and read back as a
 * WaitStyleTypeId. Constructors turn the space ids into a SizedArray of raw handles and, for the
 * weighted form, turn the doubles into a second SizedArray. The derived wrapper holds its own
 * pointer and ownership flag beside the base class's upcast pointer, and each call rethrows any
 * native exception left pending.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class AssignedWaitSpaceWaitStyle : WaitStyle {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AssignedWaitSpaceWaitStyle(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AssignedWaitSpaceWaitStyle_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AssignedWaitSpaceWaitStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AssignedWaitSpaceWaitStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds the style from space ids only; no weights are sent.
  /// </summary>
  public AssignedWaitSpaceWaitStyle(List<GlobalId> waitSpaceIds) : this(massmotionPINVOKE.new_AssignedWaitSpaceWaitStyle__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects(waitSpaceIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ids and weights travel as two separate arrays, and this code does not compare their
  /// lengths before the call.
  /// </summary>
  public AssignedWaitSpaceWaitStyle(List<GlobalId> waitSpaceIds, List<double> weights) : this(massmotionPINVOKE.new_AssignedWaitSpaceWaitStyle__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(waitSpaceIds, item => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AssignedWaitSpaceWaitStyle(AssignedWaitSpaceWaitStyle assignedWaitSpaceWaitStyle) : this(massmotionPINVOKE.new_AssignedWaitSpaceWaitStyle__SWIG_2(AssignedWaitSpaceWaitStyle.getCPtr(assignedWaitSpaceWaitStyle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to WaitStyleTypeId with no range check, so it can be read
  /// back after either fallback setter.
  /// </summary>
  public WaitStyleTypeId GetFallbackWaitStyleId() {
    int ret = massmotionPINVOKE.AssignedWaitSpaceWaitStyle_GetFallbackWaitStyleId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (WaitStyleTypeId)ret;
  }

  public void SetFallbackWaitStyleStandStill() {
    massmotionPINVOKE.AssignedWaitSpaceWaitStyle_SetFallbackWaitStyleStandStill(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFallbackWaitStyleSpreadOut() {
    massmotionPINVOKE.AssignedWaitSpaceWaitStyle_SetFallbackWaitStyleSpreadOut(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override WaitStyleTypeId GetWaitStyleTypeId() {
    int ret = massmotionPINVOKE.AssignedWaitSpaceWaitStyle_GetWaitStyleTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (WaitStyleTypeId)ret;
  }

  /// <summary>
  /// Unlike the other Clone methods in these wrappers, the copy is wrapped as a plain WaitStyle
  /// with ownership true. A zero native pointer yields null, and the pending-exception check runs
  /// only after the wrapper is built.
  /// </summary>
  public override WaitStyle Clone() {
    IntPtr cPtr = massmotionPINVOKE.AssignedWaitSpaceWaitStyle_Clone(swigCPtr);
    WaitStyle ret = cPtr == IntPtr.Zero ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
