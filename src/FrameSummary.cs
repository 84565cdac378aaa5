namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Snapshot of agent changes for one frame. It frees its native object on Dispose or finalization,
/// but only while swigCMemOwn is true.
/// </summary>
public class FrameSummary : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared once the native object is freed or ownership has been handed over through swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal FrameSummary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FrameSummary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over to the caller. Throws if this wrapper does not own it. A null
  /// summary gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(FrameSummary obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Has to come after clearing the flag. In the reverse order, Dispose would delete the object
      // being handed over.
      obj.Dispose();
      // ptr was captured before Dispose zeroed swigCPtr, so it still holds the live pointer.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was never called. It releases native memory through the same path.
  /// </summary>
  ~FrameSummary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so finalizing would only repeat a no-op.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Holding the lock and zeroing the handle make repeated Dispose calls no-ops. The flag is
    // cleared before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_FrameSummary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// <para>Retrieves a list of all created agents during the current frame.</para>
  /// </summary>
  public System.Collections.Generic.List<Agent> GetCreatedAgents() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetCreatedAgents(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // A count of 0 gives an empty list. Each call builds a new list.
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    // Each Agent wrapper owns its pointer (true), so disposing an entry deletes that native agent
    // handle.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

  /// <summary>
  /// <para>Retrieves a list of all deleted agents during the current frame.</para>
  /// </summary>
  public System.Collections.Generic.List<Agent> GetDeletedAgents() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetDeletedAgents(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

  /// <summary>
  /// <para>Retrieves all agents that entered a given walkable object durign the current frame.</para>
  /// </summary>
  /// <param name="walkableObjectId">
  /// <para>Walkable object used to filter the output agent list.</para>
  /// </param>
  public System.Collections.Generic.List<Agent> GetAgentsThatEntered(GlobalId walkableObjectId) {
    // A null walkableObjectId is passed as a zero handle.
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetAgentsThatEntered(swigCPtr, GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

  /// <summary>
  /// <para>Retrieves all agents that exited a given walkable object durign the current frame.</para>
  /// </summary>
  /// <param name="walkableObjectId">
  /// <para>Walkable object used to filter the output agent list.</para>
  /// </param>
  public System.Collections.Generic.List<Agent> GetAgentsThatExited(GlobalId walkableObjectId) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetAgentsThatExited(swigCPtr, GlobalId.getCPtr(walkableObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

  /// <summary>
  /// <para>Retrieves all agents that received a given token durign the current frame.</para>
  /// </summary>
  /// <param name="tokenId">
  /// <para>Token that was added to agents.</para>
  /// </param>
  public System.Collections.Generic.List<Agent> GetAgentsThatReceived(GlobalId tokenId) {
    // A null tokenId is passed as a zero handle.
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetAgentsThatReceived(swigCPtr, GlobalId.getCPtr(tokenId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

  /// <summary>
  /// <para>Retrieves all agents that lost a given token durign the current frame.</para>
  /// </summary>
  /// <param name="tokenId">
  /// <para>Token from agents that was removed.</para>
  /// </param>
  public System.Collections.Generic.List<Agent> GetAgentsThatLost(GlobalId tokenId) {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FrameSummary_GetAgentsThatLost(swigCPtr, GlobalId.getCPtr(tokenId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Agent(cPtr, true)));
  }

}
}
