/*
 * Wraps a native stair connection object and exposes its local settings: maximum agent speed up
 * and down, direction bias and speed-density standard, each with a clear method. Each call passes
 * the pointer to massmotionPINVOKE and then rethrows any native error left pending, and enums are
 * sent as their int values. The class declares no public constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class Stair : ConnectionObject {
    private HandleRef swigCPtr;
    /// <summary>
    /// Kept apart from the base's ownership, which is always given true for the upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast for the ConnectionObject base; this class keeps the unconverted one
    /// for its own calls.
    /// </summary>
    internal Stair(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Stair_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Stair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle zeroed after it, so repeated calls do
      // not delete twice, and base.Dispose always runs.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_Stair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override TypeId GetTypeId() {
      // The native integer is cast to TypeId without a range check.
      TypeId ret = (TypeId)massmotionPINVOKE.Stair_GetTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetLocalAgentMaxSpeedUp() {
      double ret = massmotionPINVOKE.Stair_GetLocalAgentMaxSpeedUp(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both speeds are set in one call, though each is read by its own getter; no range or sign
    /// check is made here.
    /// </summary>
    public void SetLocalAgentMaxSpeedUpAndDown(double maxSpeedUp, double maxSpeedDown) {
      massmotionPINVOKE.Stair_SetLocalAgentMaxSpeedUpAndDown(swigCPtr, maxSpeedUp, maxSpeedDown);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetLocalAgentMaxSpeedDown() {
      double ret = massmotionPINVOKE.Stair_GetLocalAgentMaxSpeedDown(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ClearLocalDirectionBias, ClearLocalSpeedDensityStandard and ClearLocalAgentMaxSpeed each
    /// make a single native call with no arguments.
    /// </summary>
    public void ClearLocalDirectionBias() {
      massmotionPINVOKE.Stair_ClearLocalDirectionBias(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocalDirectionBias(AgentDirectionBias directionBias) {
      // The enum goes to native code as its int value, unvalidated, as does the standard in
      // SetLocalSpeedDensityStandard.
      massmotionPINVOKE.Stair_SetLocalDirectionBias(swigCPtr, (int)directionBias);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocalSpeedDensityStandard(SpeedDensityStandard standard) {
      massmotionPINVOKE.Stair_SetLocalSpeedDensityStandard(swigCPtr, (int)standard);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearLocalSpeedDensityStandard() {
      massmotionPINVOKE.Stair_ClearLocalSpeedDensityStandard(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearLocalAgentMaxSpeed() {
      massmotionPINVOKE.Stair_ClearLocalAgentMaxSpeed(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
