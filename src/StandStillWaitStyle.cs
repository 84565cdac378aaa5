/*
 * Wraps a native stand-still wait style with default and copy constructors, a type id and a clone,
 * and rethrows any native error left pending after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class StandStillWaitStyle : WaitStyle {
    private HandleRef swigCPtr;
    /// <summary>
    /// Kept apart from the base's ownership, which is always given true for the upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal StandStillWaitStyle(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.StandStillWaitStyle_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StandStillWaitStyle obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle zeroed after it, so repeated calls do
      // not delete twice, and base.Dispose always runs.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_StandStillWaitStyle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Both public constructors pass ownership true, and a null copy source becomes a zero handle.
    /// </summary>
    public StandStillWaitStyle() : this(massmotionPINVOKE.new_StandStillWaitStyle__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public StandStillWaitStyle(StandStillWaitStyle standStillWaitStyle) : this(massmotionPINVOKE.new_StandStillWaitStyle__SWIG_1(StandStillWaitStyle.getCPtr(standStillWaitStyle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override WaitStyleTypeId GetWaitStyleTypeId() {
      WaitStyleTypeId ret = (WaitStyleTypeId)massmotionPINVOKE.StandStillWaitStyle_GetWaitStyleTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override WaitStyle Clone() {
      IntPtr cPtr = massmotionPINVOKE.StandStillWaitStyle_Clone(swigCPtr);
      // A zero native pointer yields null; otherwise the clone is wrapped as a plain WaitStyle
      // with ownership true, so a type test for StandStillWaitStyle on it is false.
      WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
