/*
 * Wraps a native filter that refers to another object by its GlobalId. Each method passes the held
 * handle to a massmotionPINVOKE function and then rethrows any exception the native call left
 * pending. The internal constructor gives the AgentFilter base an upcast pointer with ownership
 * true, while this class keeps its own handle and ownership flag, so Dispose releases the derived
 * handle before the base's.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// Returns whether an agent is inside a specified filter.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.AgentFilter namedFilter = new MM.NamedFilter(filterObject.GetGlobalId());
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// namedFilter = mm.NamedFilter(filterObject.GetGlobalId())
/// </para>
/// </code>
public class NamedFilter : AgentFilter {
  /// <summary>
  /// Handle to the derived native object, kept apart from the upcast handle held by the base.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when true does Dispose call delete_NamedFilter on the handle.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal NamedFilter(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NamedFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NamedFilter obj) {
    // A null wrapper maps to a zero handle instead of dereferencing obj.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Cleared before deleting so a repeated Dispose cannot delete the same native object
          // twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NamedFilter(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, after the derived handle is released, so the base then releases
      // its upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="filterObjectID">The object ID of the filter. The object ID can be obtained by calling <c>GetGlobalId()</c> on the object.</param>
  public NamedFilter(GlobalId filterObjectID) : this(massmotionPINVOKE.new_NamedFilter__SWIG_0(GlobalId.getCPtr(filterObjectID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="namedFilter">The filter to copy.</param>
  public NamedFilter(NamedFilter namedFilter) : this(massmotionPINVOKE.new_NamedFilter__SWIG_1(NamedFilter.getCPtr(namedFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.NamedFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.NamedFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetAgentFilterObject() {
    // The returned GlobalId wrapper is created as owning its native pointer.
    GlobalId ret = new GlobalId(massmotionPINVOKE.NamedFilter_GetAgentFilterObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilterObject(GlobalId filterObjectID) {
    massmotionPINVOKE.NamedFilter_SetAgentFilterObject(swigCPtr, GlobalId.getCPtr(filterObjectID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The copy is wrapped as a concrete AgentFilter that owns its handle.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.NamedFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
