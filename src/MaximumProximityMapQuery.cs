/*
 * Wraps a native maximum-proximity map query handle above the MapQuery base, which receives an
 * upcast handle always marked owned. Dispose frees the derived native object only if this wrapper
 * owns it, and always calls the base afterwards.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Map of the highest proximity count reached at each point.
/// </summary>
public class MaximumProximityMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal MaximumProximityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MaximumProximityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper has already been released, so only the base disposal
      // runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MaximumProximityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
