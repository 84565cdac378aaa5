/*
 * Wraps a native origin–destination pair and its population count behind a handle, and deletes the
 * native object on Dispose or finalization if this wrapper owns it. Each accessor forwards to a
 * massmotionPINVOKE call, then rethrows any exception the native side left pending, so errors
 * surface at the call that caused them.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ODMatrixEntry : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native entry; it is cleared before deletion, so a
  /// second Dispose, or the finalizer after an explicit Dispose, never deletes twice.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ODMatrixEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ODMatrixEntry obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ODMatrixEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal on this object. The handle is zeroed even when it was not
    // owned, so any later native call receives a zero pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_ODMatrixEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native entry is owned by this wrapper; a null origin or destination is passed as a
  /// zero handle.
  /// </summary>
  public ODMatrixEntry(GlobalId origin, GlobalId destination, double populationCount) : this(massmotionPINVOKE.new_ODMatrixEntry__SWIG_0(GlobalId.getCPtr(origin), GlobalId.getCPtr(destination), populationCount), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native entry from another entry's handle and takes ownership of it; the source
  /// entry keeps its own ownership.
  /// </summary>
  public ODMatrixEntry(ODMatrixEntry odTargetPopulation) : this(massmotionPINVOKE.new_ODMatrixEntry__SWIG_1(ODMatrixEntry.getCPtr(odTargetPopulation)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetOrigin() {
    // Each call wraps the returned native id in a new owning GlobalId, so the caller must dispose
    // it separately from this entry.
    GlobalId ret = new GlobalId(massmotionPINVOKE.ODMatrixEntry_GetOrigin(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrigin(GlobalId originId) {
    massmotionPINVOKE.ODMatrixEntry_SetOrigin(swigCPtr, GlobalId.getCPtr(originId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetPopulation() {
    double ret = massmotionPINVOKE.ODMatrixEntry_GetPopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPopulation(double populationCount) {
    massmotionPINVOKE.ODMatrixEntry_SetPopulation(swigCPtr, populationCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetDestination() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.ODMatrixEntry_GetDestination(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDestination(GlobalId destinationId) {
    massmotionPINVOKE.ODMatrixEntry_SetDestination(swigCPtr, GlobalId.getCPtr(destinationId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
