namespace Pellenex.MassMotion
{
public class ObstaclePoint : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnBase;

    internal ObstaclePoint(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwnBase = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(ObstaclePoint obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer and Dispose() share Dispose(bool), whose body ignores disposing, so both paths
    /// delete the native object the same way.
    /// </summary>
    ~ObstaclePoint() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after an explicit Dispose avoids a second, empty pass from the
      // finalizer.
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnBase) {
            swigCMemOwnBase = false;
            massmotionPINVOKE.delete_ObstaclePoint(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    public ObstaclePoint() : this(massmotionPINVOKE.new_ObstaclePoint(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec3d GetPosition() {
      // Each call builds a new owning Vec3d wrapper, which the caller disposes independently of
      // this point.
      Vec3d ret = new Vec3d(massmotionPINVOKE.ObstaclePoint_GetPosition(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec3d GetNormal() {
      Vec3d ret = new Vec3d(massmotionPINVOKE.ObstaclePoint_GetNormal(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
