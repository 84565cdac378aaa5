/*
 * Wraps a native network object from the massmotion library and forwards every call through
 * massmotionPINVOKE with the stored pointer. Membership is set by one of four calls: all objects,
 * an include list, an exclude list, or a NetworkDefinition. The Is* queries read back which way
 * was used. Lists of GlobalId cross the boundary as SizedArray values in both directions, and
 * every returned wrapper owns its native pointer. After each native call, a pending exception
 * recorded by SWIGPendingException is rethrown as a managed exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class Network : SimObject {
  /// <summary>
  /// Pointer to the native Network itself, separate from the upcast pointer the SimObject base
  /// holds. HandleRef keeps this wrapper from being collected while a native call that uses it is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native Network. It is cleared before deletion so the
  /// delete happens at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the pointer returned by Network_SWIGSmartPtrUpcast. cMemoryOwn decides
  /// only whether Dispose here calls delete_Network.
  /// </summary>
  internal Network(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Network_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Network obj) {
    // A null wrapper becomes a zero handle, so a null argument reaches native code as a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The instance lock keeps a finalizer and an explicit Dispose from deleting together. The base
    // Dispose runs inside the lock whether or not anything was owned.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Network(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Network_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public bool IsMember(GlobalId objectId) {
    bool ret = massmotionPINVOKE.Network_IsMember(swigCPtr, GlobalId.getCPtr(objectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetMembers() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.Network_GetMembers(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null reference allocates a fresh array of ptr.size slots. A size of 0
    // gives an empty list.
    IntPtr[] c_ptrs = null;
    System.Array.Resize(ref c_ptrs, ptr.size);
    // Copies ptr.size pointers starting at ptr.items. For example, a size of 3 yields three IntPtr
    // values and then three GlobalId objects.
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    // Each GlobalId is created as owner, so disposing it releases its own native id independently
    // of this network.
    return c_ptrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public void SetUsingAllObjects() {
    massmotionPINVOKE.Network_SetUsingAllObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetByIncludingObjects(List<GlobalId> objectIds) {
    // Only each GlobalId's native handle goes into the SizedArray. The caller's wrappers and their
    // ownership flags are left as they were.
    massmotionPINVOKE.Network_SetByIncludingObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(objectIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetByNetworkDefinition(NetworkDefinition networkDefinition) {
    massmotionPINVOKE.Network_SetByNetworkDefinition(swigCPtr, NetworkDefinition.getCPtr(networkDefinition));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetByExcludingObjects(List<GlobalId> objectIds) {
    massmotionPINVOKE.Network_SetByExcludingObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(objectIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsUsingAllObjects() {
    bool ret = massmotionPINVOKE.Network_IsUsingAllObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsUsingNetworkDefinition() {
    bool ret = massmotionPINVOKE.Network_IsUsingNetworkDefinition(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIncludingObjectsOnly() {
    bool ret = massmotionPINVOKE.Network_IsIncludingObjectsOnly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsExcludingObjects() {
    bool ret = massmotionPINVOKE.Network_IsExcludingObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetIncludedObjects() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.Network_GetIncludedObjects(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] c_ptrs = null;
    System.Array.Resize(ref c_ptrs, ptr.size);
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    return c_ptrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public List<GlobalId> GetExcludedObjects() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.Network_GetExcludedObjects(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] c_ptrs = null;
    System.Array.Resize(ref c_ptrs, ptr.size);
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    return c_ptrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public NetworkDefinition GetNetworkDefinition() {
    IntPtr cPtr = massmotionPINVOKE.Network_GetNetworkDefinition(swigCPtr);
    // A zero pointer returns null. Otherwise the new wrapper owns the pointer and deletes it on
    // Dispose.
    NetworkDefinition ret = (cPtr == IntPtr.Zero) ? null : new NetworkDefinition(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
