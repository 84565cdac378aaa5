/*
 * Wraps a native static cost map query and adds only its own map-query type id to what
 * StaticMapQuery offers; a native error from that call is rethrown afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class StaticCostMapQuery : StaticMapQuery {
    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast for the StaticMapQuery base, and each layer keeps its own pointer and
    /// ownership flag.
    /// </summary>
    internal StaticCostMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.StaticCostMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StaticCostMapQuery obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle zeroed after it, so repeated calls
      // are harmless, and base.Dispose always runs.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_StaticCostMapQuery(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override MapQueryTypeId GetMapQueryTypeId() {
      // The native integer is cast to MapQueryTypeId unchecked.
      MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.StaticCostMapQuery_GetMapQueryTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
