/*
 * Wraps a native agent filter keyed by one profile id behind the AgentFilter base class,
 * forwarding each operation as a massmotionPINVOKE call on the held handle. Construction gives the
 * base an upcast pointer, while this class records separately whether it owns the derived native
 * object. Dispose releases that object before the base tears down its own handle. Every native
 * call is followed by a check that rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using Float = System.Double; // never Single

namespace Pellenex.MassMotion
{
using System;

public class ProfileFilter : AgentFilter {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose cannot delete again.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal
  ProfileFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ProfileFilter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal
  static

  global::System.Runtime.InteropServices.HandleRef getCPtr(ProfileFilter obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer rather than failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two concurrent Dispose calls from both seeing a nonzero handle.
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ProfileFilter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ProfileFilter(GlobalId profileID) : this(massmotionPINVOKE.new_ProfileFilter__SWIG_0(GlobalId.getCPtr(profileID)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProfileFilter(ProfileFilter profileFilter) : this(massmotionPINVOKE.new_ProfileFilter__SWIG_1(ProfileFilter.getCPtr(profileFilter)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilterTypeId GetAgentFilterTypeId() {
    AgentFilterTypeId ret = (AgentFilterTypeId)massmotionPINVOKE.ProfileFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.ProfileFilter_IsTimeVarying(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetProfile() {
    // The GlobalId is built with ownership true, so it owns the native value returned here.
    GlobalId ret = new GlobalId(massmotionPINVOKE.ProfileFilter_GetProfile(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProfile(GlobalId profileID) {
    massmotionPINVOKE.ProfileFilter_SetProfile(swigCPtr, GlobalId.getCPtr(profileID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentFilter Clone() {
    // The native copy comes back as a base-typed pointer; instantiateConcreteAgentFilter wraps it
    // with ownership true.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.ProfileFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
