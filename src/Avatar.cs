/*
 * Wraps a native avatar object, giving access to its mesh geometry, whether it is animated, and
 * the preset it came from when one exists. Getters that return objects wrap non-null native
 * pointers with ownership true and turn a zero pointer into null. The wrapper keeps its own
 * pointer and ownership flag beside the SimObject base's upcast pointer, and each native call
 * rethrows any pending exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class Avatar : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Avatar(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Avatar_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Avatar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Avatar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Avatar_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  /// <summary>
  /// A zero pointer from native code gives null rather than a wrapper around nothing. The
  /// pending-exception check still runs afterwards.
  /// </summary>
  public MeshGeometry GetGeometry() {
    IntPtr cPtr = massmotionPINVOKE.Avatar_GetGeometry(swigCPtr);
    MeshGeometry ret = cPtr == IntPtr.Zero ? null : new MeshGeometry(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the geometry's pointer; the MeshGeometry wrapper itself is not kept here.
  /// </summary>
  public void SetGeometry(MeshGeometry pGeometry) {
    massmotionPINVOKE.Avatar_SetGeometry(swigCPtr, MeshGeometry.getCPtr(pGeometry));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAnimated() {
    bool ret = massmotionPINVOKE.Avatar_IsAnimated(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSourcePreset() {
    bool ret = massmotionPINVOKE.Avatar_HasSourcePreset(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code returns no preset pointer, so callers may call HasSourcePreset
  /// first or test the result directly.
  /// </summary>
  public AvatarPreset GetSourcePreset() {
    IntPtr cPtr = massmotionPINVOKE.Avatar_GetSourcePreset(swigCPtr);
    AvatarPreset ret = cPtr == IntPtr.Zero ? null : new AvatarPreset(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
