/*
 * Wraps a native triangular distribution defined by a minimum, a maximum and a mode, built on top
 * of the Distribution wrapper. The constructor gives the base an upcast pointer, and the base owns
 * that pointer. This class keeps the original pointer and its own ownership flag. Dispose deletes
 * the derived native object first and then always calls the base Dispose inside the same lock.
 * Setters and queries forward to the native layer and rethrow any pending native error.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class TriangularDistribution : Distribution {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true whatever cMemoryOwn is. This class's
  /// own flag records cMemoryOwn.
  /// </summary>
  internal TriangularDistribution(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TriangularDistribution_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TriangularDistribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TriangularDistribution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this class's handle was already cleared, so the base still gets to release
      // its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Min, max and mode go to the native constructor as given. No ordering check happens here.
  /// </summary>
  public TriangularDistribution(double min, double max, double mode) : this(massmotionPINVOKE.new_TriangularDistribution(min, max, mode), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsValid() {
    bool ret = massmotionPINVOKE.TriangularDistribution_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DistributionType GetDistributionType() {
    int ret = massmotionPINVOKE.TriangularDistribution_GetDistributionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast directly to the enum, and a value with no matching member still
    // converts without error.
    return (DistributionType)ret;
  }

  public double GetMode() {
    double ret = massmotionPINVOKE.TriangularDistribution_GetMode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMode(double dMode) {
    massmotionPINVOKE.TriangularDistribution_SetMode(swigCPtr, dMode);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMin(double dMin) {
    massmotionPINVOKE.TriangularDistribution_SetMin(swigCPtr, dMin);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMax(double dMax) {
    massmotionPINVOKE.TriangularDistribution_SetMax(swigCPtr, dMax);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
