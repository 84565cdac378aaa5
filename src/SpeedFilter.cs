/*
 * Wraps a native speed-based agent filter whose range has a minimum and a maximum, each with its
 * own Has, Get and Set members. The public constructors build an owned native filter that is
 * empty, built from two bounds, or copied from another filter. Every member passes the pointer to
 * a massmotionPINVOKE call and then rethrows any native error left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class SpeedFilter : AgentFilter {
    private HandleRef swigCPtr;
    /// <summary>
    /// Separate ownership flag, because the base is always given true for the upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast before it reaches the AgentFilter base; this class keeps the
    /// unconverted one for its own calls.
    /// </summary>
    internal SpeedFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SpeedFilter_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SpeedFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The flag is cleared before the delete and the handle zeroed after it, so repeated calls do
      // not delete twice, and base.Dispose runs on every call.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_SpeedFilter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// All three public constructors pass ownership true; the pending check runs after the chained
    /// constructor, so on a native error the wrapper already exists when the exception is thrown.
    /// </summary>
    public SpeedFilter() : this(massmotionPINVOKE.new_SpeedFilter__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both bounds are passed as given; nothing here checks that minValue is at most maxValue.
    /// </summary>
    public SpeedFilter(double minValue, double maxValue) : this(massmotionPINVOKE.new_SpeedFilter__SWIG_1(minValue, maxValue), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null source reaches the native copy constructor as a zero handle.
    /// </summary>
    public SpeedFilter(SpeedFilter speedFilter) : this(massmotionPINVOKE.new_SpeedFilter__SWIG_2(SpeedFilter.getCPtr(speedFilter)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override AgentFilterTypeId GetAgentFilterTypeId() {
      // The native integer is cast to AgentFilterTypeId without a range check.
      AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.SpeedFilter_GetAgentFilterTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsTimeVarying() {
      bool ret = massmotionPINVOKE.SpeedFilter_IsTimeVarying(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Paired with GetRangeMin so callers can check the minimum before reading it; HasRangeMax
    /// plays the same part for the maximum.
    /// </summary>
    public bool HasRangeMin() {
      bool ret = massmotionPINVOKE.SpeedFilter_HasRangeMin(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetRangeMin() {
      double ret = massmotionPINVOKE.SpeedFilter_GetRangeMin(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasRangeMax() {
      bool ret = massmotionPINVOKE.SpeedFilter_HasRangeMax(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetRangeMax() {
      double ret = massmotionPINVOKE.SpeedFilter_GetRangeMax(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetRangeMin(double minValue) {
      // Changes one bound only; SetSpeedRange below sets both in a single native call.
      massmotionPINVOKE.SpeedFilter_SetRangeMin(swigCPtr, minValue);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRangeMax(double maxValue) {
      massmotionPINVOKE.SpeedFilter_SetRangeMax(swigCPtr, maxValue);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetSpeedRange(double minValue, double maxValue) {
      massmotionPINVOKE.SpeedFilter_SetSpeedRange(swigCPtr, minValue, maxValue);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearSpeeds() {
      // Takes no arguments and makes a single native call.
      massmotionPINVOKE.SpeedFilter_ClearSpeeds(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The clone is wrapped with ownership true, so disposing it deletes the native clone.
    /// </summary>
    public override AgentFilter Clone() {
      AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.SpeedFilter_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
