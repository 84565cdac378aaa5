/*
 * Wraps a native density map query, layered on the MapQuery base wrapper, that configures how
 * density results are colored. Coloring is set either with a custom ColorFunction or with a
 * level-of-service function type plus a color transition. UsesCustomColorFunction reads a native
 * flag about the custom function. Getters that return a ColorFunction yield null when the native
 * side returns a zero pointer, and an owned wrapper otherwise. Every call forwards the held handle
 * and then throws any pending native error.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class DensityMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// As in the other derived wrappers, the base owns its upcast handle and cMemoryOwn governs only
  /// this one.
  /// </summary>
  internal DensityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DensityMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is released before the base's, under one lock, so a repeated Dispose does
  /// nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DensityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.DensityMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public bool UsesCustomColorFunction() {
    bool ret = massmotionPINVOKE.DensityMapQuery_UsesCustomColorFunction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCustomColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.DensityMapQuery_SetCustomColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetCustomColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.DensityMapQuery_GetCustomColorFunction(swigCPtr);
    // A zero pointer yields null. Otherwise the caller owns the returned ColorFunction, which
    // deletes its native object on disposal.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLevelOfServiceColorFunction(LevelOfServiceColorFunctionTypeId type, ColorTransition colorTransition) {
    // Both enums cross the boundary as their int values. The getters below cast the returned ints
    // back without a range check.
    massmotionPINVOKE.DensityMapQuery_SetLevelOfServiceColorFunction(swigCPtr, (int)type, (int)colorTransition);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public LevelOfServiceColorFunctionTypeId GetLevelOfServiceColorFunctionTypeId() {
    int ret = massmotionPINVOKE.DensityMapQuery_GetLevelOfServiceColorFunctionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (LevelOfServiceColorFunctionTypeId)ret;
  }

  public ColorTransition GetLevelOfServiceColorTransition() {
    int ret = massmotionPINVOKE.DensityMapQuery_GetLevelOfServiceColorTransition(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ColorTransition)ret;
  }

  public ColorFunction GenerateColorFunctionForWalkableObject(GlobalId walkableObjectId) {
    IntPtr cPtr = massmotionPINVOKE.DensityMapQuery_GenerateColorFunctionForWalkableObject(swigCPtr, GlobalId.getCPtr(walkableObjectId));
    // Uses the same null-or-owned wrapping as GetCustomColorFunction, producing a separate
    // ColorFunction for the given walkable object id.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
