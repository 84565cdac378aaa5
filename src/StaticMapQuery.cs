/*
 * Common wrapper for native static map queries, extended by the cost and distance queries, that
 * adds a colour-function setter to MapQuery. Each inheritance level keeps its own native pointer
 * and ownership flag, and each call rethrows any native error left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class StaticMapQuery : MapQuery {
    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// Internal only; the base is always given true for the upcast pointer, and this level keeps
    /// cMemoryOwn separately.
    /// </summary>
    internal StaticMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.StaticMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StaticMapQuery obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle zeroed after it, so repeated calls do
      // not delete twice, and base.Dispose always runs.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_StaticMapQuery(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override MapQueryTypeId GetMapQueryTypeId() {
      // The native integer is cast to MapQueryTypeId unchecked.
      MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.StaticMapQuery_GetMapQueryTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetColorFunction(ColorFunction colorFunction) {
      // A null colour function reaches native code as a zero handle through ColorFunction.getCPtr.
      massmotionPINVOKE.StaticMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
