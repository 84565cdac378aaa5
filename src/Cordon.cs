/*
 * Wraps a native cordon scene object. It exposes the type id, a direction setting, an inverted
 * flag, a direction vector, and a test of whether a given direction would be counted. Each method
 * passes the stored handle to a massmotionPINVOKE entry point and rethrows any pending native
 * error. The base receives the upcast pointer, and Dispose deletes the native cordon only when
 * this wrapper owns it.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class Cordon : SceneObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Cordon(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Cordon_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Cordon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Zeroing the handle makes repeat calls skip the delete, and base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Cordon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the SceneObject virtual, so code holding a Cordon as a SceneObject gets the
  /// Cordon_GetTypeId result.
  /// </summary>
  public override TypeId GetTypeId() {
    global::Pellenex.MassMotion.TypeId ret = (global::Pellenex.MassMotion.TypeId)massmotionPINVOKE.Cordon_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDirectionInverted() {
    bool ret = massmotionPINVOKE.Cordon_IsDirectionInverted(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The inverted flag and the value set by SetCordonDirection are separate native calls. This
  /// wrapper does not combine them.
  /// </summary>
  public void SetDirectionInverted(bool flipDirection) {
    massmotionPINVOKE.Cordon_SetDirectionInverted(swigCPtr, flipDirection);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public CordonDirection GetCordonDirection() {
    global::Pellenex.MassMotion.CordonDirection ret = (global::Pellenex.MassMotion.CordonDirection)massmotionPINVOKE.Cordon_GetCordonDirection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCordonDirection(CordonDirection cordonDirection) {
    massmotionPINVOKE.Cordon_SetCordonDirection(swigCPtr, (int)cordonDirection);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d GetDirectionVector() {
    // Returned as a new Vec3d wrapper created with true on each call.
    global::Pellenex.MassMotion.Vec3d ret = new global::Pellenex.MassMotion.Vec3d(massmotionPINVOKE.Cordon_GetDirectionVector(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool WillCountInDirection(Vec3d direction) {
    // Only the Vec3d handle crosses to native code, and the answer comes back as a plain bool.
    bool ret = massmotionPINVOKE.Cordon_WillCountInDirection(swigCPtr, Vec3d.getCPtr(direction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
