/*
 * Wraps a native camera viewpoint built from an eye point, a center point and an up direction,
 * using the same ownership and disposal scheme as View. Both public constructors create the native
 * object first and wrap it as owned, and each getter returns its vector as a new owned Vec3d.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class Viewpoint : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;
  
  internal Viewpoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(Viewpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Viewpoint() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Viewpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Copies another viewpoint on the native side; the chained constructor runs before the pending
  /// check, so a failed copy throws after the wrapper already exists.
  /// </summary>
  public Viewpoint(Viewpoint other) : this(massmotionPINVOKE.new_Viewpoint__SWIG_0(Viewpoint.getCPtr(other)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null vector is passed as a zero handle through Vec3d.getCPtr.
  /// </summary>
  public Viewpoint(Vec3d eyePoint, Vec3d centerPoint, Vec3d upDirection) : this(massmotionPINVOKE.new_Viewpoint__SWIG_1(Vec3d.getCPtr(eyePoint), Vec3d.getCPtr(centerPoint), Vec3d.getCPtr(upDirection)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVerticalFov(double fov) {
    massmotionPINVOKE.Viewpoint_SetVerticalFov(swigCPtr, fov);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetEyePoint() {
    // Each call builds a fresh Vec3d wrapper that owns what the native call returned, so the
    // caller disposes it separately from this viewpoint.
    Vec3d ret = new Vec3d(massmotionPINVOKE.Viewpoint_GetEyePoint(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetCenterPoint() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Viewpoint_GetCenterPoint(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetUpDirection() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.Viewpoint_GetUpDirection(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
