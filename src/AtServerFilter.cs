/*
 * Wraps a native agent filter that selects by server, holding a server GlobalId set at
 * construction or through SetServer. It also reports its filter type and whether its result varies
 * over time, both read straight from the native object. Cloning goes through
 * instantiateConcreteAgentFilter and returns the base AgentFilter type. Each native call is
 * followed by a rethrow of any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class AtServerFilter : AgentFilter {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true. cMemoryOwn governs only the delete of
  /// this wrapper's own pointer in Dispose.
  /// </summary>
  internal AtServerFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AtServerFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AtServerFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before delete, so a repeated call cannot free the native object
  /// twice. The handle is zeroed even when it was not owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AtServerFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AtServerFilter(GlobalId serverID) : this(massmotionPINVOKE.new_AtServerFilter__SWIG_0(GlobalId.getCPtr(serverID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AtServerFilter(AtServerFilter atServerFilter) : this(massmotionPINVOKE.new_AtServerFilter__SWIG_1(AtServerFilter.getCPtr(atServerFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.AtServerFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentFilterTypeId)ret;
  }

  /// <summary>
  /// The answer comes from the native filter on every call; this wrapper caches nothing.
  /// </summary>
  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.AtServerFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new GlobalId wrapper with ownership true on every call.
  /// </summary>
  public GlobalId GetServer() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.AtServerFilter_GetServer(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetServer(GlobalId serverId) {
    massmotionPINVOKE.AtServerFilter_SetServer(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The clone is returned through instantiateConcreteAgentFilter as the base AgentFilter type,
    // with true as the ownership argument.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AtServerFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
