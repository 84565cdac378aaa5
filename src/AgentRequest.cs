/*
 * Builds and configures a native request for a new agent at a network object identified by its
 * GlobalId. The request can optionally carry a profile, position, heading, color and goal. As a
 * root wrapper, it owns the native pointer directly and frees it through Dispose or the finalizer.
 * It can also hand that ownership over to native code through swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AgentRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. After swigCMemOwn is cleared, Dispose only zeroes the handle without
  /// deleting, and the saved pointer is returned for the callee to own. A wrapper that does not own
  /// its pointer throws instead.
  /// </summary>
  internal static HandleRef swigRelease(AgentRequest obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same work either way, deleting only if
  /// the wrapper still owns the pointer.
  /// </summary>
  ~AgentRequest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose avoids a second cleanup pass.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_AgentRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native request is owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public AgentRequest(GlobalId networkObjectGlobalId) : this(massmotionPINVOKE.new_AgentRequest(GlobalId.getCPtr(networkObjectGlobalId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProfile(GlobalId profileId) {
    massmotionPINVOKE.AgentRequest_SetProfile(swigCPtr, GlobalId.getCPtr(profileId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(Vec3d position) {
    massmotionPINVOKE.AgentRequest_SetPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHeading(double heading) {
    massmotionPINVOKE.AgentRequest_SetHeading(swigCPtr, heading);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Color color) {
    massmotionPINVOKE.AgentRequest_SetColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGoal(GlobalId portalId) {
    massmotionPINVOKE.AgentRequest_SetGoal(swigCPtr, GlobalId.getCPtr(portalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
