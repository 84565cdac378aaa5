/*
 * Wraps a native simulation-options object behind a managed handle and tracks whether this wrapper
 * owns the native memory. The public constructor allocates the native object and takes ownership.
 * Each setter forwards to the native side and then rethrows any exception the native call left
 * pending. swigRelease hands the raw pointer to a new owner, and after that Dispose only clears
 * the handle.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class SimulationOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SimulationOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationOptions obj) {
    // A null object maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SimulationOptions obj) {
    if (obj != null) {
      // Only an owner can transfer ownership, so a borrowed wrapper throws instead of handing out
      // a pointer it may not free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SimulationOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped because the native side has already been dealt with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting and the handle is zeroed afterward, so a second
          // Dispose, or the finalizer, finds nothing left to free.
          swigCMemOwn = false;
          massmotionPINVOKE.delete_SimulationOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SimulationOptions() : this(massmotionPINVOKE.new_SimulationOptions(), true) {
    // Native errors are recorded rather than thrown across the boundary, and this check turns them
    // into managed exceptions.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRandomSeed(int randomSeed) {
    massmotionPINVOKE.SimulationOptions_SetRandomSeed(swigCPtr, randomSeed);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetThreadCount(int threadCount) {
    massmotionPINVOKE.SimulationOptions_SetThreadCount(swigCPtr, threadCount);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddExtraGoal(GlobalId goalId) {
    massmotionPINVOKE.SimulationOptions_AddExtraGoal(swigCPtr, GlobalId.getCPtr(goalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddExtraGoals(System.Collections.Generic.List<GlobalId> goalIds) {
    // Each GlobalId is reduced to its native pointer through getCPtr, so a null entry arrives as a
    // zero pointer.
    massmotionPINVOKE.SimulationOptions_AddExtraGoals(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(goalIds, (item) => {return GlobalId.getCPtr(item).Handle;}));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
