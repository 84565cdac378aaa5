/*
 * Exposes a native server-queue tally as a managed Tally, forwarding each call through
 * massmotionPINVOKE. The base class gets an upcast pointer while swigCPtr keeps the derived one,
 * and swigCMemOwnDerived decides whether this wrapper deletes the native object. After every
 * public native call, a pending native exception is rethrown here, so failures surface as managed
 * exceptions when the call returns.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class ServerQueueTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives true for the upcast pointer. Only cMemoryOwn governs deletion of the
  /// derived object in Dispose, and every public constructor below passes true.
  /// </summary>
  internal ServerQueueTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ServerQueueTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServerQueueTally obj) {
    // A null wrapper maps to IntPtr.Zero, so the copy constructor given null hands the native side
    // a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the ownership flag is cleared before the delete and the handle is zeroed after
  /// it, so a second Dispose deletes nothing; base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ServerQueueTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ServerQueueTally(GlobalId serverId) : this(massmotionPINVOKE.new_ServerQueueTally__SWIG_0(GlobalId.getCPtr(serverId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerQueueTally(System.Collections.Generic.List<GlobalId> serverIds) : this(massmotionPINVOKE.new_ServerQueueTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ServerQueueTally(ServerQueueTally serverQueueTally) : this(massmotionPINVOKE.new_ServerQueueTally__SWIG_2(ServerQueueTally.getCPtr(serverQueueTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.ServerQueueTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<GlobalId> GetServers() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ServerQueueTally_GetServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrs = null;
    // Resizing a null array allocates one of exactly ret.size slots, and each copied pointer is
    // then wrapped as a GlobalId that owns it.
    Array.Resize<System.IntPtr>(ref ptrs, ret.size);
    Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetServers(System.Collections.Generic.List<GlobalId> serverIds) {
    massmotionPINVOKE.ServerQueueTally_SetServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Tally Clone() {
    // Like the constructors, this passes true as the ownership flag.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.ServerQueueTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
