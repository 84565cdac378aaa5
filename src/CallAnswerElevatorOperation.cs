/*
 * Wraps a native call-answer elevator operation as an ElevatorOperation subclass with two boolean
 * idle settings, each read and written through the native object. Construction, ownership and
 * disposal follow the derived-wrapper pattern. The base gets the upcast pointer and owns it, and
 * this class deletes its own pointer only when owned before deferring to base.Dispose. Every call
 * checks for a pending native exception and throws it before returning.
 */
using System;

namespace Pellenex.MassMotion
{
public class CallAnswerElevatorOperation : ElevatorOperation {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal CallAnswerElevatorOperation(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.CallAnswerElevatorOperation_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CallAnswerElevatorOperation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_CallAnswerElevatorOperation(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This parameterless constructor is the only public one, so a wrapper built here always owns its
  /// new native object. A pending exception is thrown only after the wrapper has been set up.
  /// </summary>
  public CallAnswerElevatorOperation() : this(massmotionPINVOKE.new_CallAnswerElevatorOperation(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ElevatorOperationTypeId GetElevatorOperationTypeId() {
    // The native int is cast straight to ElevatorOperationTypeId, so an unknown value is not
    // rejected.
    ElevatorOperationTypeId ret = (ElevatorOperationTypeId)massmotionPINVOKE.CallAnswerElevatorOperation_GetElevatorOperationTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsReturnToRestFloorWhenIdle() {
    bool ret = massmotionPINVOKE.CallAnswerElevatorOperation_IsReturnToRestFloorWhenIdle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReturnToRestFloorWhenIdle(bool returnToRestFloorWhenIdle) {
    // The flag is forwarded as is; this wrapper keeps no copy, so reads always go back to the
    // native object.
    massmotionPINVOKE.CallAnswerElevatorOperation_SetReturnToRestFloorWhenIdle(swigCPtr, returnToRestFloorWhenIdle);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLeaveDoorsOpenWhenIdle() {
    bool ret = massmotionPINVOKE.CallAnswerElevatorOperation_IsLeaveDoorsOpenWhenIdle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLeaveDoorsOpenWhenIdle(bool leaveDoorsOpenWhenIdle) {
    massmotionPINVOKE.CallAnswerElevatorOperation_SetLeaveDoorsOpenWhenIdle(swigCPtr, leaveDoorsOpenWhenIdle);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
