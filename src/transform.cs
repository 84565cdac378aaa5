/*
 * Wraps a native transform group that holds a set of items by GlobalId along with a translation, a
 * rotation and a single scale value. Items can be added singly or as a list, or set as a whole
 * list. Translation and rotation travel as Vec3d handles and scale as a plain double. Each native
 * call is followed by the pending-error check that rethrows native failures as managed exceptions.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Transform : Group {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Group receives the upcast pointer with ownership true. cMemoryOwn is kept here and alone
  /// decides whether Dispose calls delete_Transform.
  /// </summary>
  internal Transform(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Transform_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this. The flag is cleared before deletion and the handle zeroed, so
  /// repeat calls do nothing here, and Group's Dispose then runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Transform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Transform_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public void AddItems(List<GlobalId> globalIds) {
    // AddItems and SetItems convert the list the same way, each GlobalId to its raw handle with
    // null entries as IntPtr.Zero; only the native entry point differs.
    massmotionPINVOKE.Transform_AddItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(GlobalId globalId) {
    massmotionPINVOKE.Transform_AddItem(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItems(List<GlobalId> globalIds) {
    massmotionPINVOKE.Transform_SetItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(Vec3d transformOrigin) {
    massmotionPINVOKE.Transform_SetTranslation(swigCPtr, Vec3d.getCPtr(transformOrigin));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetTranslation() {
    // The returned Vec3d is marked as owning its native pointer, so the caller's wrapper, not this
    // transform, is responsible for it. GetRotation does the same.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Transform_GetTranslation(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRotation(Vec3d eulerAnglesInDegrees) {
    massmotionPINVOKE.Transform_SetRotation(swigCPtr, Vec3d.getCPtr(eulerAnglesInDegrees));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetRotation() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Transform_GetRotation(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scale is one double rather than a Vec3d, so this wrapper offers no way to give each axis a
  /// different scale.
  /// </summary>
  public void SetScale(double scaleValue) {
    massmotionPINVOKE.Transform_SetScale(swigCPtr, scaleValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetScale() {
    double ret = massmotionPINVOKE.Transform_GetScale(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetTransformWithoutChangingMembers() {
    massmotionPINVOKE.Transform_ResetTransformWithoutChangingMembers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
