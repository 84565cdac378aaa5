/*
 * Wraps a native vision time-above-count map query as a MapQuery subclass, passing its agent
 * filter, color function and time range to and from the native layer. The MapQuery base holds an
 * upcast handle while this class keeps its own pointer, and each side has a separate ownership
 * flag. Dispose releases this class's pointer under the lock, then calls the base.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class VisionTimeAboveCountMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// VisionTimeAboveCountMapQuery_SWIGSmartPtrUpcast converts the pointer for the base, which
  /// always owns the result; cMemoryOwn governs only the derived pointer.
  /// </summary>
  internal VisionTimeAboveCountMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.VisionTimeAboveCountMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(VisionTimeAboveCountMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_VisionTimeAboveCountMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs inside the lock after the derived handle is zeroed, so the base handle
      // is released in the same step.
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.VisionTimeAboveCountMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The returned int becomes a MapQueryTypeId by a direct cast, unchecked.
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // Built with false passed to instantiateConcreteAgentFilter, while the color function and time
    // range getters build owned wrappers.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.VisionTimeAboveCountMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.VisionTimeAboveCountMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.VisionTimeAboveCountMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.VisionTimeAboveCountMapQuery_GetColorFunction(swigCPtr);
    // A zero pointer from the native side gives null; any other value gives a wrapper that owns
    // its native color function.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // Always wrapped without a zero check, as an owned TimeRange.
    TimeRange ret = new TimeRange(massmotionPINVOKE.VisionTimeAboveCountMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.VisionTimeAboveCountMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
