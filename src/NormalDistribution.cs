namespace Pellenex.MassMotion
{
public class NormalDistribution : Distribution
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// cMemoryOwn governs only the derived pointer; the upcast pointer handed to the base is always
    /// marked owned.
    /// </summary>
    internal NormalDistribution(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NormalDistribution_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(NormalDistribution obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Dispose runs under a lock on the wrapper, so concurrent Dispose calls cannot both delete
      // the native object.
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NormalDistribution(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Arguments pass through unchanged with no managed-side range checks; IsValid asks the native
    /// side whether the stored values are acceptable.
    /// </summary>
    public NormalDistribution(double min, double max, double mu, double sigma) : this(massmotionPINVOKE.new_NormalDistribution(min, max, mu, sigma), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool IsValid() {
      bool ret = massmotionPINVOKE.NormalDistribution_IsValid(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override DistributionType GetDistributionType() {
      int ret = massmotionPINVOKE.NormalDistribution_GetDistributionType(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      // An int with no matching DistributionType member is still cast without error, so callers
      // may see an unnamed enum value.
      return (DistributionType)ret;
    }

    public void SetMin(double dMin) {
      massmotionPINVOKE.NormalDistribution_SetMin(swigCPtr, dMin);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMax(double dMax) {
      massmotionPINVOKE.NormalDistribution_SetMax(swigCPtr, dMax);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMu(double dMu) {
      massmotionPINVOKE.NormalDistribution_SetMu(swigCPtr, dMu);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetMu() {
      double ret = massmotionPINVOKE.NormalDistribution_GetMu(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSigma(double dSigma) {
      massmotionPINVOKE.NormalDistribution_SetSigma(swigCPtr, dSigma);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetSigma() {
      double ret = massmotionPINVOKE.NormalDistribution_GetSigma(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
