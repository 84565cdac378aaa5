/*
 * Wraps a native agent filter keyed on an agent's state at the end of a simulation, so managed
 * code can create one from an AgentStateAtSimulationEnd value, copy it, read or change that state
 * and clone it. Enum values cross the boundary as plain ints: they are cast to int on the way in
 * and cast back on the way out. Each call passes swigCPtr to massmotionPINVOKE and then throws any
 * exception the native side queued.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
public class EndStateFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Ownership of the derived native object follows cMemoryOwn, while the base AgentFilter always
  /// gets true for its upcast pointer.
  /// </summary>
  internal EndStateFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EndStateFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EndStateFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native filter only if this wrapper owns it, zeroes the handle so later calls pass
  /// a null pointer, and always forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EndStateFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is sent as its int value, so an unnamed value made by casting an int goes through
  /// unchanged, because a C# enum can hold any int.
  /// </summary>
  public EndStateFilter(AgentStateAtSimulationEnd endStateType) : this(massmotionPINVOKE.new_EndStateFilter__SWIG_0((int)endStateType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public EndStateFilter(EndStateFilter endStateFilter) : this(massmotionPINVOKE.new_EndStateFilter__SWIG_1(EndStateFilter.getCPtr(endStateFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.EndStateFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.EndStateFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentStateAtSimulationEnd GetAgentStateAtSimulationEnd() {
    // Casting back from int means a native value with no matching name becomes an unnamed
    // AgentStateAtSimulationEnd, not an error.
    AgentStateAtSimulationEnd ret = (AgentStateAtSimulationEnd)massmotionPINVOKE.EndStateFilter_GetAgentStateAtSimulationEnd(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentStateAtSimulationEnd(AgentStateAtSimulationEnd endStateType) {
    massmotionPINVOKE.EndStateFilter_SetAgentStateAtSimulationEnd(swigCPtr, (int)endStateType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The true flag marks the new native copy as owned by the returned AgentFilter, which the
    // caller must dispose.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.EndStateFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
