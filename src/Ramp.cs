/*
 * Exposes a native ramp object to managed code through a HandleRef, so callers can read and set
 * its local agent speed limits and set or clear its local direction bias and speed-density
 * standard. Every method passes the handle to a massmotionPINVOKE call and then checks
 * SWIGPendingException, so an error raised on the native side surfaces as a managed exception
 * right after that call. The class keeps its own pointer and ownership flag apart from the base's,
 * and Dispose releases its own pointer before handing off to the base.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Ramp : ConnectionObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true, while cMemoryOwn only decides
  /// whether this level deletes the ramp pointer in Dispose.
  /// </summary>
  internal Ramp(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Ramp_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Ramp obj) {
    // A null ramp maps to a zero handle instead of throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before delete_Ramp so a second Dispose cannot delete the pointer
          // again; base.Dispose still runs when the handle is already zero.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Ramp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Ramp_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a value that matches no member yields an unnamed
    // TypeId.
    return (TypeId)ret;
  }

  public double GetLocalAgentMaxSpeedUp() {
    double ret = massmotionPINVOKE.Ramp_GetLocalAgentMaxSpeedUp(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalAgentMaxSpeedUpAndDown(double maxSpeedUp, double maxSpeedDown) {
    // Both limits are written in one call, though each is read back by its own getter.
    massmotionPINVOKE.Ramp_SetLocalAgentMaxSpeedUpAndDown(swigCPtr, maxSpeedUp, maxSpeedDown);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLocalAgentMaxSpeedDown() {
    double ret = massmotionPINVOKE.Ramp_GetLocalAgentMaxSpeedDown(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearLocalDirectionBias() {
    massmotionPINVOKE.Ramp_ClearLocalDirectionBias(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalDirectionBias(AgentDirectionBias directionBias) {
    massmotionPINVOKE.Ramp_SetLocalDirectionBias(swigCPtr, (int)directionBias);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalSpeedDensityStandard(SpeedDensityStandard standard) {
    massmotionPINVOKE.Ramp_SetLocalSpeedDensityStandard(swigCPtr, (int)standard);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearLocalSpeedDensityStandard() {
    massmotionPINVOKE.Ramp_ClearLocalSpeedDensityStandard(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearLocalAgentMaxSpeed() {
    massmotionPINVOKE.Ramp_ClearLocalAgentMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
