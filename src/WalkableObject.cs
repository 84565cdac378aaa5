/*
 * Wraps a native walkable network object for managed code, adding only its own handle, ownership
 * flag and disposal to the NetworkObject base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class WalkableObject : NetworkObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal WalkableObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.WalkableObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WalkableObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, deletes the native object only when this wrapper owns it, zeroes the handle,
  /// then always runs base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_WalkableObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
