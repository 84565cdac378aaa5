/*
 * Wraps a native density map query whose only added member reports its MapQueryTypeId, with
 * lifetime handled by this class's Dispose before the DensityMapQuery base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class InstantaneousDensityMapQuery : DensityMapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns its upcast pointer; cMemoryOwn governs only the delete done here.
  /// </summary>
  internal InstantaneousDensityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.InstantaneousDensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InstantaneousDensityMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_InstantaneousDensityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native integer is cast straight to MapQueryTypeId, and a pending native error is thrown
  /// instead of returning it.
  /// </summary>
  public override MapQueryTypeId GetMapQueryTypeId() {
    MapQueryTypeId ret = (MapQueryTypeId)massmotionPINVOKE.InstantaneousDensityMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
