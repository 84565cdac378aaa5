/*
 * Wraps a native spread-out wait style with default and copy constructors, a type id and a clone,
 * and rethrows any native error left pending after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class SpreadOutWaitStyle : WaitStyle {
    private HandleRef swigCPtr;
    /// <summary>
    /// Kept apart from the base's ownership, which is always given true for the upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal SpreadOutWaitStyle(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SpreadOutWaitStyle_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SpreadOutWaitStyle obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The flag is cleared before the delete and the handle zeroed after it, so repeated calls do
    /// not delete twice, and base.Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_SpreadOutWaitStyle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Both public constructors pass ownership true, and a null copy source becomes a zero handle.
    /// </summary>
    public SpreadOutWaitStyle() : this(massmotionPINVOKE.new_SpreadOutWaitStyle__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public SpreadOutWaitStyle(SpreadOutWaitStyle spreadOutWaitStyle) : this(massmotionPINVOKE.new_SpreadOutWaitStyle__SWIG_1(SpreadOutWaitStyle.getCPtr(spreadOutWaitStyle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override WaitStyleTypeId GetWaitStyleTypeId() {
      WaitStyleTypeId ret = (WaitStyleTypeId)massmotionPINVOKE.SpreadOutWaitStyle_GetWaitStyleTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override WaitStyle Clone() {
      IntPtr cPtr = massmotionPINVOKE.SpreadOutWaitStyle_Clone(swigCPtr);
      // A zero native pointer yields null; otherwise the clone is wrapped as a plain WaitStyle
      // with ownership true, so a type test for SpreadOutWaitStyle on it is false.
      WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
