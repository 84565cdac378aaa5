/*
 * Wraps a native density map query so managed code can read its query type and get or set its time
 * range. Each call passes the held handle through massmotionPINVOKE, then rethrows any exception
 * the interop layer left pending. The base DensityMapQuery keeps its own upcast pointer. Dispose
 * releases the derived pointer before handing off to the base.
 */
namespace Pellenex.MassMotion
{
public class NonZeroAverageDensityMapQuery : DensityMapQuery
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base is always told it owns the upcast pointer; cMemoryOwn only decides whether this
    /// class deletes its own pointer.
    /// </summary>
    internal NonZeroAverageDensityMapQuery(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NonZeroAverageDensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(NonZeroAverageDensityMapQuery obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle marks a disposed wrapper. The handle is zeroed whether or not this wrapper
        // owned it, so later calls skip straight to the base.
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NonZeroAverageDensityMapQuery(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override MapQueryTypeId GetMapQueryTypeId() {
      int ret = massmotionPINVOKE.NonZeroAverageDensityMapQuery_GetMapQueryTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return (MapQueryTypeId)ret;
    }

    public TimeRange GetTimeRange() {
      TimeRange ret = new TimeRange(massmotionPINVOKE.NonZeroAverageDensityMapQuery_GetTimeRange(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTimeRange(TimeRange timeRange) {
      massmotionPINVOKE.NonZeroAverageDensityMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
