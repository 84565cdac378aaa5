/*
 * Wraps a native wait-space handle alongside the SceneObject base's upcast handle, which the base
 * always owns. On disposal the derived object is deleted only if this wrapper owns it, and then
 * the base releases its handle.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Area in the scene where agents wait.
/// </summary>
public class WaitSpace : SceneObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal WaitSpace(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.WaitSpace_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete keeps a repeated call from deleting the same native
        // object twice.
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_WaitSpace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
