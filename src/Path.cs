/*
 * Wraps a native path connection object and exposes its local settings for agent maximum speed,
 * queue spacing and the speed-density standard, each with a matching Clear method. Queue spacing
 * can be set by a distance distribution, by a personal-space selection, or by their sum or
 * maximum, and separate getters read back the type and each part. HasLocalAgentQueueSpacing
 * reports whether spacing is set locally. Every call forwards the native handle and rethrows any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {
public class Path : ConnectionObject {
  internal Path(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Path_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new modifier hides ConnectionObject's getCPtr, so a static call through Path returns this
  /// derived handle rather than the upcast one held by the base.
  /// </summary>
  internal new static HandleRef getCPtr(Path obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived native object only when it is owned, then lets ConnectionObject dispose
  /// the upcast handle it was given in the constructor.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Path(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Path_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base setter so the geometry handle goes to the Path-specific native entry point;
  /// a null geometry arrives as a zero handle.
  /// </summary>
  public override void SetGeometry(Geometry geometry) {
    massmotionPINVOKE.Path_SetGeometry(swigCPtr, Geometry.getCPtr(geometry));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLocalAgentMaxSpeed() {
    double ret = massmotionPINVOKE.Path_GetLocalAgentMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalAgentMaxSpeed(double maxSpeed) {
    massmotionPINVOKE.Path_SetLocalAgentMaxSpeed(swigCPtr, maxSpeed);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public QueueSpacingType GetLocalAgentQueueSpacingType() {
    QueueSpacingType ret = (QueueSpacingType)massmotionPINVOKE.Path_GetLocalAgentQueueSpacingType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLocalAgentQueueSpacing() {
    bool ret = massmotionPINVOKE.Path_HasLocalAgentQueueSpacing(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearLocalAgentQueueSpacing() {
    massmotionPINVOKE.Path_ClearLocalAgentQueueSpacing(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public Distribution GetLocalAgentQueueSpacingDistance() {
    // Ownership is false here, unlike the owned wrappers elsewhere, so the returned Distribution
    // is told it does not own the native distribution it refers to.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Path_GetLocalAgentQueueSpacingDistance(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PersonalSpaceSelection GetLocalAgentQueueSpacingPersonalSpaceSelection() {
    PersonalSpaceSelection ret = (PersonalSpaceSelection)massmotionPINVOKE.Path_GetLocalAgentQueueSpacingPersonalSpaceSelection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalAgentQueueSpacingByDistance(Distribution distanceDistribution) {
    massmotionPINVOKE.Path_SetLocalAgentQueueSpacingByDistance(swigCPtr, Distribution.getCPtr(distanceDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalAgentQueueSpacingByPersonalSpace(PersonalSpaceSelection personalSpaceType) {
    // The enum crosses as its integer value, matching the int parameter of the native entry point.
    massmotionPINVOKE.Path_SetLocalAgentQueueSpacingByPersonalSpace(swigCPtr, (int)personalSpaceType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalAgentQueueSpacingBySumOfDistanceAndPersonalSpace(Distribution distanceDistribution, PersonalSpaceSelection personalSpaceType) {
    // Both spacing parts go in one call; the Max variant below has the same arguments and differs
    // only in the native entry point it calls.
    massmotionPINVOKE.Path_SetLocalAgentQueueSpacingBySumOfDistanceAndPersonalSpace(swigCPtr, Distribution.getCPtr(distanceDistribution), (int)personalSpaceType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalAgentQueueSpacingByMaxOfDistanceAndPersonalSpace(Distribution distanceDistribution, PersonalSpaceSelection personalSpaceType) {
    massmotionPINVOKE.Path_SetLocalAgentQueueSpacingByMaxOfDistanceAndPersonalSpace(swigCPtr, Distribution.getCPtr(distanceDistribution), (int)personalSpaceType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalSpeedDensityStandard(SpeedDensityStandard standard) {
    massmotionPINVOKE.Path_SetLocalSpeedDensityStandard(swigCPtr, (int)standard);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearLocalSpeedDensityStandard() {
    massmotionPINVOKE.Path_ClearLocalSpeedDensityStandard(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearLocalAgentMaxSpeed() {
    massmotionPINVOKE.Path_ClearLocalAgentMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
