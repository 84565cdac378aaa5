/*
 * Wraps a native distribution described by a single double value, usable wherever a Distribution
 * is expected. The public constructor creates the native object and owns it, SetValue and GetValue
 * write and read the value, and every call rethrows any pending native error.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ConstantDistribution : Distribution {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class receives the pointer returned by ConstantDistribution_SWIGSmartPtrUpcast,
  /// always with true.
  /// </summary>
  internal ConstantDistribution(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ConstantDistribution_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstantDistribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_ConstantDistribution only when this wrapper owns the native object,
  /// then always hands off to the Distribution base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ConstantDistribution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object first, then chains to the internal constructor with true, so this
  /// wrapper deletes it on Dispose. The pending-error check runs only after both constructors have
  /// finished.
  /// </summary>
  public ConstantDistribution(double value) : this(massmotionPINVOKE.new_ConstantDistribution(value), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because this overrides the Distribution virtual, a ConstantDistribution held as a Distribution
  /// still answers through ConstantDistribution_IsValid.
  /// </summary>
  public override bool IsValid() {
    bool ret = massmotionPINVOKE.ConstantDistribution_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DistributionType GetDistributionType() {
    global::Pellenex.MassMotion.DistributionType ret = (global::Pellenex.MassMotion.DistributionType)massmotionPINVOKE.ConstantDistribution_GetDistributionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(double dVal) {
    massmotionPINVOKE.ConstantDistribution_SetValue(swigCPtr, dVal);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue() {
    double ret = massmotionPINVOKE.ConstantDistribution_GetValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
