/*
 * Wraps a native vision time map query as a MapQuery subclass, forwarding agent filter, color
 * function and time range access to the native layer. The base class holds the upcast handle and
 * this class its own, each with a separate ownership flag. Dispose zeroes this class's handle
 * under the lock and then hands over to the base.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class VisionTimeMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the pointer produced by VisionTimeMapQuery_SWIGSmartPtrUpcast; cMemoryOwn
  /// decides only whether this class deletes its own pointer.
  /// </summary>
  internal VisionTimeMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.VisionTimeMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(VisionTimeMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_VisionTimeMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock after the derived handle is cleared, so both handles go
      // together.
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.VisionTimeMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast directly to MapQueryTypeId without validation.
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // false is passed to instantiateConcreteAgentFilter here, whereas GetColorFunction and
    // GetTimeRange return owned wrappers.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.VisionTimeMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.VisionTimeMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.VisionTimeMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.VisionTimeMapQuery_GetColorFunction(swigCPtr);
    // Null if the native call returns a zero pointer, otherwise an owned ColorFunction wrapper.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // Wrapped unconditionally as an owned TimeRange, with no zero check.
    TimeRange ret = new TimeRange(massmotionPINVOKE.VisionTimeMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.VisionTimeMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
