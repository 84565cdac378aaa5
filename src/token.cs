/*
 * Wraps a native token object for managed code, keeping its own handle to the native pointer next
 * to the SimObject base and asking the native side for its type id.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Token : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Gives the base the upcast pointer with ownership true, but keeps cMemoryOwn in its own flag,
  /// and only that flag decides whether delete_Token runs.
  /// </summary>
  internal Token(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Token_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Token obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Token(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Token_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }
}

}
