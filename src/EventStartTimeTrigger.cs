namespace Pellenex.MassMotion {
/// <summary>
/// Trigger that occurs after an Event%'s start time for individual agent groups within the event, once the step after the start time will be run.
/// </summary>
public class EventStartTimeTrigger : Trigger {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and swigCMemOwnDerived decides whether
  /// delete_EventStartTimeTrigger runs.
  /// </summary>
  internal  EventStartTimeTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EventStartTimeTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(EventStartTimeTrigger obj) {
    // A null trigger maps to a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the flag cleared first keep Dispose and the finalizer from freeing the native
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EventStartTimeTrigger(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructor.
/// Takes a time offset in seconds.
/// This will offset when the trigger will go off with respect to the event start time.
/// This value can be positive or negative.
/// </summary>

  public EventStartTimeTrigger(GlobalId eventId, int offsetInSeconds) : this(massmotionPINVOKE.new_EventStartTimeTrigger__SWIG_0(GlobalId.getCPtr(eventId), offsetInSeconds), true) {
    // Whole seconds only, either sign. For an event starting at 600 s, an offset of -30 moves the
    // trigger to 570 s and +30 moves it to 630 s.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public EventStartTimeTrigger(EventStartTimeTrigger eventStartTimeTrigger) : this(massmotionPINVOKE.new_EventStartTimeTrigger__SWIG_1(EventStartTimeTrigger.getCPtr(eventStartTimeTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets type id of trigger.
/// - <returns>TriggerTypeId.</returns>
/// </summary>

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.EventStartTimeTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the event whose start time will cause the trigger.
/// </summary>

  public GlobalId GetEvent() {
    // The returned GlobalId owns its native id.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EventStartTimeTrigger_GetEvent(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the event whose start time will cause the trigger.
/// </summary>

  public void SetEvent(GlobalId eventId) {
    massmotionPINVOKE.EventStartTimeTrigger_SetEvent(swigCPtr, GlobalId.getCPtr(eventId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the offset in seconds (this value can be positive or negative).
/// </summary>

  public int GetOffsetInSeconds() {
    // Negative values are valid and mean the trigger comes before the start time.
    int ret = massmotionPINVOKE.EventStartTimeTrigger_GetOffsetInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the offset in seconds (this value can be positive or negative).
/// </summary>

  public void SetOffsetInSeconds(int offsetInSeconds) {
    // No range check is done on this side. Any int, including negative, is passed through.
    massmotionPINVOKE.EventStartTimeTrigger_SetOffsetInSeconds(swigCPtr, offsetInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clone function.
/// - <returns>Boost shared pointer to Trigger instance created by clone.</returns>
/// </summary>

  public override Trigger Clone() {
    // The clone is wrapped with an ownership flag of true.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.EventStartTimeTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
