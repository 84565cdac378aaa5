/*
 * Wraps a native wait style through a HandleRef whose deletion depends on the ownership flag given
 * at construction. Dispose() and the finalizer both run Dispose(bool), which deletes at most once
 * and zeroes the handle. Each engine call checks the pending-exception slot afterwards and
 * rethrows it as a .NET exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  /// <summary>
  /// Base of the wait styles. It deletes its handle only when constructed as owner.
  /// </summary>
  public class WaitStyle : IDisposable {
    private HandleRef swigCPtr;
    private bool swigCMemOwnBase;

    internal WaitStyle(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwnBase = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WaitStyle obj) {
      // A null wrapper maps to a zero handle, so callers can pass null where a native call takes a
      // wait style.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WaitStyle() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
      // Dispose(false) later.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnBase) {
            swigCMemOwnBase = false;
            massmotionPINVOKE.delete_WaitStyle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public virtual WaitStyleTypeId GetWaitStyleTypeId() {
      WaitStyleTypeId ret = (WaitStyleTypeId)massmotionPINVOKE.WaitStyle_GetWaitStyleTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual WaitStyle Clone() {
      IntPtr cPtr = massmotionPINVOKE.WaitStyle_Clone(swigCPtr);
      // A zero pointer yields null; any other pointer is wrapped as an owning WaitStyle, so
      // disposing the clone deletes the native copy.
      WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
