/*
 * Wraps a native scene object, a SimObject subtype that holds a Geometry and can be changed in
 * place by translation, rotation about an axis, scaling about a point or along an axis, and
 * mirroring across an axis. Each method forwards its arguments to massmotionPINVOKE and rethrows
 * any pending native exception. The managed side keeps no copy of the geometry or of any
 * transform.
 */
namespace Pellenex.MassMotion {
public class SceneObject : SimObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Only this internal constructor exists, and the base always gets ownership of the upcast
  /// pointer.
  /// </summary>
  internal SceneObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SceneObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SceneObject obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete runs at most once, and base.Dispose always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SceneObject(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The geometry is wrapped with ownership off, so disposing it does not delete the scene object's
  /// native geometry.
  /// </summary>
  public Geometry GetGeometry() {
    Geometry ret = massmotionPINVOKE.instantiateConcreteGeometry(massmotionPINVOKE.SceneObject_GetGeometry(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override how geometry is set.
  /// </summary>
  public virtual void SetGeometry(Geometry geometry) {
    massmotionPINVOKE.SceneObject_SetGeometry(swigCPtr, Geometry.getCPtr(geometry));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(Vec3d translation) {
    massmotionPINVOKE.SceneObject_Translate(swigCPtr, Vec3d.getCPtr(translation));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is passed on unchanged, in radians as the parameter name states.
  /// </summary>
  public void RotateAbout(Axis3d axis, double angleInRadians) {
    massmotionPINVOKE.SceneObject_RotateAbout(swigCPtr, Axis3d.getCPtr(axis), angleInRadians);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// point and scaleValue are forwarded unchanged.
  /// </summary>
  public void ScaleAbout(Vec3d point, double scaleValue) {
    massmotionPINVOKE.SceneObject_ScaleAbout(swigCPtr, Vec3d.getCPtr(point), scaleValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis goes in as a raw pointer, and the scale value as a double.
  /// </summary>
  public void ScaleAlong(Axis3d axis, double scaleValue) {
    massmotionPINVOKE.SceneObject_ScaleAlong(swigCPtr, Axis3d.getCPtr(axis), scaleValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MirrorAcross(Axis3d axis) {
    massmotionPINVOKE.SceneObject_MirrorAcross(swigCPtr, Axis3d.getCPtr(axis));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
