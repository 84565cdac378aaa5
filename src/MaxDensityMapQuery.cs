/*
 * Wraps a native max-density map query handle on top of the DensityMapQuery base, which gets its
 * own upcast handle marked as owned. Disposal deletes this class's native object only when this
 * wrapper owns it, then passes on to the base.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Map of the highest density reached at each point.
/// </summary>
public class MaxDensityMapQuery : DensityMapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal MaxDensityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.MaxDensityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and a finalizer-driven Dispose from releasing the handle
    // at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so a second
          // Dispose deletes nothing.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_MaxDensityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
