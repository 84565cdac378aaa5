/*
 * Wraps a native escalator connection object and exposes its type id and two tread speeds, read
 * from native code as doubles. No public constructor is declared here, so instances come only from
 * the internal pointer constructor. Each getter passes swigCPtr to massmotionPINVOKE and rethrows
 * any exception the native side left pending.
 */
namespace Pellenex.MassMotion {

using global::System;
using global::System.Runtime.InteropServices;

public class Escalator : ConnectionObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base ConnectionObject always owns its upcast handle, while deletion of the escalator
  /// itself depends on cMemoryOwn.
  /// </summary>
  internal Escalator(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Escalator_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Escalator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native escalator only when owned, clears the handle so repeat calls skip the
  /// delete, and always calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Escalator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Escalator_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is read from native code on each call; nothing is cached here.
  /// </summary>
  public double GetTreadSpeedAlongIncline() {
    double ret = massmotionPINVOKE.Escalator_GetTreadSpeedAlongIncline(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comes from its own native function; this wrapper does not derive it from the speed along the
  /// incline.
  /// </summary>
  public double GetHorizontalTreadSpeed() {
    double ret = massmotionPINVOKE.Escalator_GetHorizontalTreadSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
