namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/**
 * <summary>Defines a Trigger that pulses at a specified interval.
 * </summary>
 *
 * <parent>Pellenex::MassMotion::Trigger</parent>
 *
 * <library>libXXX</library>
 *
 * <sample lang="cpp">
 *
 * @code
 *
 *  PeriodicTriggerPtr pTrigger = new PeriodicTrigger(
 *    OnTheHourTriggerPtr(),    // use triggers from TriggerStation's Trigger Library
 *    60);                      // pulse every 60 secs
 * @endcode
 *
 * @snippetdoc unit_test/PeriodicTriggerTest.cpp periodicTriggerTestTriggerBuildOnChange
 *
 * </sample>
 */
public class PeriodicTrigger : Trigger {
  /// <summary>
  /// Pointer to the derived native object. The base class keeps its own upcast pointer and releases
  /// that one separately.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of the derived pointer only, apart from the base flag, so each layer frees
  /// its own handle at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets true for the upcast pointer, whatever cMemoryOwn is. Only the derived
  /// flag follows the caller's choice.
  /// </summary>
  internal PeriodicTrigger(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.PeriodicTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so callers get the derived pointer. A null wrapper maps to a zero
  /// handle rather than throwing.
  /// </summary>
  internal static new HandleRef getCPtr(PeriodicTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle before the base one, both under the same lock. The flag is cleared
  /// before the native delete, and the handle is zeroed even when not owned. A second call
  /// therefore does nothing here but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_PeriodicTrigger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /**
   * <summary>Periodic Trigger Constructor</summary>
   */
  public PeriodicTrigger(Trigger trigger, int periodInSeconds) : this(massmotionPINVOKE.new_PeriodicTrigger__SWIG_0(Trigger.getCPtr(trigger), periodInSeconds), true) {
    // Native errors are held as a pending exception and only surface on this check. The wrapper
    // already holds an owned handle when it throws.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Periodic Trigger Constructor with a fixed pulse count.</summary>
   */
  public PeriodicTrigger(Trigger trigger, int periodInSeconds, int count) : this(massmotionPINVOKE.new_PeriodicTrigger__SWIG_1(Trigger.getCPtr(trigger), periodInSeconds, count), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Copy Constructor.</summary>
   */
  public PeriodicTrigger(PeriodicTrigger periodicTrigger) : this(massmotionPINVOKE.new_PeriodicTrigger__SWIG_2(PeriodicTrigger.getCPtr(periodicTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Returns <c>TriggerAndId::triggerTypeIdPeriodic</c>.</summary>
   */
  public override Pellenex.MassMotion.TriggerTypeId GetTriggerTypeId() {
    int ret = massmotionPINVOKE.PeriodicTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Plain cast with no range check: an id the enum doesn't name comes through as an undefined
    // TriggerTypeId value.
    return (TriggerTypeId)ret;
  }

  /**
   * <summary>Returns 1.</summary>
   */
  public override int GetChildTriggerCount() {
    int ret = massmotionPINVOKE.PeriodicTrigger_GetChildTriggerCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Returns the child Trigger object.</summary>
   * <remarks>Will throw an exception if called with an index other than 0.</remarks>
   */
  public override Trigger GetChildTriggerAt(int triggerIndex) {
    // Passes false as the flag, unlike the public constructors, which pass true. An index other
    // than 0 is reported through the pending-exception check below.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.PeriodicTrigger_GetChildTriggerAt(swigCPtr, triggerIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary> Not Used.</summary>
   */
  public override bool IsValidChild(Trigger trigger) {
    bool ret = massmotionPINVOKE.PeriodicTrigger_IsValidChild(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Return the current child Trigger.</summary>
   */
  public Trigger GetChildTrigger() {
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.PeriodicTrigger_GetChildTrigger(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Set the child Trigger.</summary>
   * <param name="trigger">The trigger attached as a child.</param>
   */
  public void SetChildTrigger(Trigger trigger) {
    massmotionPINVOKE.PeriodicTrigger_SetChildTrigger(swigCPtr, Trigger.getCPtr(trigger));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Returns the period in seconds of this Trigger.</summary>
   */
  public int GetPeriodInSeconds() {
    int ret = massmotionPINVOKE.PeriodicTrigger_GetPeriodInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Sets the period in seconds.</summary>
   * <param name="periodInSeconds">The period to trigger in seconds.</param>
   */
  public void SetPeriodInSeconds(int periodInSeconds) {
    massmotionPINVOKE.PeriodicTrigger_SetPeriodInSeconds(swigCPtr, periodInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Indicates whether the Trigger pulses endlessly, or for a fixed number of times.</summary>
   */
  public bool HasFixedCount() {
    bool ret = massmotionPINVOKE.PeriodicTrigger_HasFixedCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the number of times the Trigger pulses.</summary>
   */
  public int GetFixedCount() {
    int ret = massmotionPINVOKE.PeriodicTrigger_GetFixedCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Sets the number of times the trigger pulses.</summary>
   * <param name="count">The number of times to pulse the trigger.</param>
   */
  public void SetFixedCount(int count) {
    massmotionPINVOKE.PeriodicTrigger_SetFixedCount(swigCPtr, count);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Sets the Trigger to pulse indefinitely.</summary>
   */
  public void SetRepeatEndlessly() {
    massmotionPINVOKE.PeriodicTrigger_SetRepeatEndlessly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Makes a copy of the Trigger.</summary>
   * <returns>A copy of the Trigger.</returns>
   */
  public override Trigger Clone() {
    // Uses the same true flag as the public constructors, not the false GetChildTriggerAt passes.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.PeriodicTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
