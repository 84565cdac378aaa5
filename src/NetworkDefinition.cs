/*
 * Wraps a native network definition made of include-all switches for elevators, escalators, paths,
 * ramps and stairs, plus a list of object ids. Each has a setter and getter forwarded through
 * massmotionPINVOKE. It has no managed base class, so it carries the whole disposal pattern
 * itself: a finalizer, a public Dispose and a protected virtual Dispose(bool).
 * Network.SetByNetworkDefinition hands this object's pointer to native code, and
 * Network.GetNetworkDefinition returns a new owning wrapper of this type.
 */
namespace Pellenex.MassMotion {
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class NetworkDefinition : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call delete_NetworkDefinition. It is set false before the call so the
  /// native object is deleted at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal NetworkDefinition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NetworkDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native object is still released when the
  /// wrapper is collected.
  /// </summary>
  ~NetworkDefinition() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose nothing is left to release, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from deleting at the same time.
    // disposing is not read, because both paths free only the native pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_NetworkDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native definition is owned by this wrapper. If the exception check then throws, the
  /// wrapper is already constructed, so its finalizer still releases any nonzero pointer it
  /// received.
  /// </summary>
  public NetworkDefinition() : this(massmotionPINVOKE.new_NetworkDefinition(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIncludeAllElevators(bool includeElevators) {
    massmotionPINVOKE.NetworkDefinition_SetIncludeAllElevators(swigCPtr, includeElevators);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIncludeAllElevators() {
    bool ret = massmotionPINVOKE.NetworkDefinition_IsIncludeAllElevators(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIncludeAllEscalators(bool includeEscalators) {
    massmotionPINVOKE.NetworkDefinition_SetIncludeAllEscalators(swigCPtr, includeEscalators);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIncludeAllEscalators() {
    bool ret = massmotionPINVOKE.NetworkDefinition_IsIncludeAllEscalators(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIncludeAllPaths(bool includePaths) {
    massmotionPINVOKE.NetworkDefinition_SetIncludeAllPaths(swigCPtr, includePaths);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIncludeAllPaths() {
    bool ret = massmotionPINVOKE.NetworkDefinition_IsIncludeAllPaths(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIncludeAllRamps(bool includeRamps) {
    massmotionPINVOKE.NetworkDefinition_SetIncludeAllRamps(swigCPtr, includeRamps);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIncludeAllRamps() {
    bool ret = massmotionPINVOKE.NetworkDefinition_IsIncludeAllRamps(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIncludeAllStairs(bool includeStairs) {
    massmotionPINVOKE.NetworkDefinition_SetIncludeAllStairs(swigCPtr, includeStairs);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIncludeAllStairs() {
    bool ret = massmotionPINVOKE.NetworkDefinition_IsIncludeAllStairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIncludeObjects(List<GlobalId> objectIds) {
    // Only native handles are copied into the SizedArray; a null entry becomes a zero pointer.
    massmotionPINVOKE.NetworkDefinition_SetIncludeObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(objectIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetIncludeObjects() {
    massmotionPINVOKE.SizedArray ptr = massmotionPINVOKE.NetworkDefinition_GetIncludeObjects(swigCPtr);
  if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] c_ptrs = null;
    // Allocates ptr.size slots from a null array, so a size of 0 gives an empty list.
    System.Array.Resize(ref c_ptrs, ptr.size);
    Marshal.Copy(ptr.items, c_ptrs, 0, ptr.size);
    // The returned List holds owning managed wrappers. Editing it does not change the definition;
    // SetIncludeObjects must be called to store changes.
    return c_ptrs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

}

}
