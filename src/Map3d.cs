/*
 * Wraps a native map object behind a handle and forwards each query to a native call. Every method
 * calls native code first, then rethrows any exception left pending there, before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {
public class Map3d : Map {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership set to true, while cMemoryOwn alone
  /// decides whether this wrapper deletes its own pointer.
  /// </summary>
  internal Map3d(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Map3d_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Map3d obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before deleting, so a second Dispose cannot delete the object
          // again.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Map3d(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

 public Map3d(Map3d map) : this(massmotionPINVOKE.new_Map3d(Map3d.getCPtr(map)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override MapTypeId GetMapTypeId() {
    int ret = massmotionPINVOKE.Map3d_GetMapTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapTypeId)ret;
  }

  public override double GetPixelSize() {
    double ret = massmotionPINVOKE.Map3d_GetPixelSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Map3d AsMap3d() {
    IntPtr cPtr = massmotionPINVOKE.Map3d_AsMap3d(swigCPtr);
    // A zero native pointer yields null; otherwise the new wrapper owns the returned object.
    Map3d ret = (cPtr == IntPtr.Zero) ? null : new Map3d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override GlobalId GetSurfaceId() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Map3d_GetSurfaceId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
