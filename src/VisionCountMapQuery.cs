/*
 * Wraps a native vision count map query as a MapQuery subclass, forwarding agent filter, color
 * function and time range settings to the native layer. Two handles are kept: the upcast one held
 * by the MapQuery base and this class's own pointer, each with its own ownership flag. Disposal
 * releases the derived handle first and then passes on to the base.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class VisionCountMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer converted by VisionCountMapQuery_SWIGSmartPtrUpcast and always
  /// owns it; cMemoryOwn only controls whether this class deletes its own pointer.
  /// </summary>
  internal VisionCountMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.VisionCountMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(VisionCountMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_VisionCountMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the same lock after the derived handle is zeroed, so both handles are
      // released together.
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.VisionCountMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to MapQueryTypeId with no range check.
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // The filter wrapper comes from instantiateConcreteAgentFilter with false passed, unlike the
    // owned wrappers returned by GetColorFunction and GetTimeRange.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.VisionCountMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.VisionCountMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.VisionCountMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.VisionCountMapQuery_GetColorFunction(swigCPtr);
    // Null when the native call returns no color function; otherwise the returned wrapper owns its
    // native object.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // No zero check here: the TimeRange wrapper is always created and owns what the native call
    // returned.
    TimeRange ret = new TimeRange(massmotionPINVOKE.VisionCountMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.VisionCountMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
