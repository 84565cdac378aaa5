/*
 * Wraps a native uniform distribution between a minimum and a maximum, built on top of
 * Distribution. The base holds an owning upcast pointer, while this class keeps the original
 * pointer and its own ownership flag. Dispose deletes the derived native object when it is owned
 * and then calls the base Dispose inside the same lock. Queries and setters forward to the native
 * layer and rethrow any pending native error.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class UniformDistribution : Distribution {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal UniformDistribution(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.UniformDistribution_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniformDistribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_UniformDistribution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called after this class's handle is cleared, so the base releases its upcast pointer last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning wrapper. Min and max go to the native side as given with no ordering check
  /// here, so 5 and 2 arrive unchanged.
  /// </summary>
  public UniformDistribution(double min, double max) : this(massmotionPINVOKE.new_UniformDistribution(min, max), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsValid() {
    // Validity is decided on the native side; this method only forwards the handle and rethrows
    // any pending error.
    bool ret = massmotionPINVOKE.UniformDistribution_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DistributionType GetDistributionType() {
    int ret = massmotionPINVOKE.UniformDistribution_GetDistributionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (DistributionType)ret;
  }

  public void SetMin(double dMin) {
    // Updates the native object through this class's own handle, not through the base's upcast
    // pointer.
    massmotionPINVOKE.UniformDistribution_SetMin(swigCPtr, dMin);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMax(double dMax) {
    massmotionPINVOKE.UniformDistribution_SetMax(swigCPtr, dMax);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
