/*
 * Wraps a native agent test that matches agents by one or more profile ids, exposing it through
 * the AgentTest base class. Lists of GlobalId cross the native boundary as a SizedArray of raw
 * handles. FromObjects packs each item's handle on the way in, and GetProfiles copies the returned
 * pointers back out and wraps each one. Ownership and disposal follow the filter wrapper's
 * pattern, and a pending native exception is checked after every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using Float = System.Double; // never Single

namespace Pellenex.MassMotion
{

using System;

public class ProfileTest : AgentTest {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn; Dispose clears it before calling delete_ProfileTest so the native object
  /// is deleted at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal
  ProfileTest(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ProfileTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal
  static

  global::System.Runtime.InteropServices.HandleRef getCPtr(ProfileTest obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ProfileTest(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ProfileTest(GlobalId profileId) : this(massmotionPINVOKE.new_ProfileTest__SWIG_0(GlobalId.getCPtr(profileId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each GlobalId contributes only its handle; a null entry becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public ProfileTest(global::System.Collections.Generic.List<GlobalId> profileIds) : this(massmotionPINVOKE.new_ProfileTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(profileIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProfileTest(ProfileTest profileTest) : this(massmotionPINVOKE.new_ProfileTest__SWIG_2(ProfileTest.getCPtr(profileTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.ProfileTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::System.Collections.Generic.List<GlobalId> GetProfiles() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ProfileTest_GetProfiles(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Resizing a null array allocates one of ret.size elements; with size 3, three pointers are
    // copied from ret.items and become three GlobalId wrappers that each own their native value.
    global::System.IntPtr[] ptrs = null;
    global::System.Array.Resize(ref ptrs, ret.size);
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return ptrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetProfiles(global::System.Collections.Generic.List<GlobalId> profileIds) {
    // Handles are packed the same way as in the list constructor.
    massmotionPINVOKE.ProfileTest_SetProfiles(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(profileIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The native copy is returned as a base-typed pointer, which instantiateConcreteAgentTest
    // wraps with ownership true.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.ProfileTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
