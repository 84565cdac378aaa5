/*
 * Wraps a native journey, a SinglePopulationEvent whose only added member reports its TypeId,
 * tying the native object's lifetime to this wrapper's disposal.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Journey : SinglePopulationEvent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets an owning upcast pointer; cMemoryOwn decides only whether this class's Dispose
  /// deletes the Journey pointer, which it does before base disposal.
  /// </summary>
  internal Journey(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Journey_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Journey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Journey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Journey_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
