namespace Pellenex.MassMotion {
/// <summary>
/// %Trigger that activates when an event is active.
/// Can trigger on each active or inactive tick of the given event, or on the first active or inactive tick of the event.
/// Also supports triggering a set amount of ticks before or after a given event activity state, referred to as an event's actuation time.
/// </summary>
public class EventActiveTrigger : Trigger {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and swigCMemOwnDerived decides whether
  /// delete_EventActiveTrigger runs.
  /// </summary>
  internal  EventActiveTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EventActiveTrigger_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(EventActiveTrigger obj) {
    // A null trigger maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock plus the flag cleared before the delete prevent a double free between Dispose and
    // the finalizer.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EventActiveTrigger(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructor.
/// </summary>

  public EventActiveTrigger(GlobalId eventId) : this(massmotionPINVOKE.new_EventActiveTrigger__SWIG_0(GlobalId.getCPtr(eventId)), true) {
    // Only the event is given, so the activity type is left to the native constructor.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor.
/// </summary>

  public EventActiveTrigger(GlobalId eventId, EventStateActivity activityType) : this(massmotionPINVOKE.new_EventActiveTrigger__SWIG_1(GlobalId.getCPtr(eventId), (int)activityType), true) {
    // activityType was passed as int, so its numeric value must match the native enumeration.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public EventActiveTrigger(EventActiveTrigger eventActiveTrigger) : this(massmotionPINVOKE.new_EventActiveTrigger__SWIG_2(EventActiveTrigger.getCPtr(eventActiveTrigger)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets type id of trigger.
/// - <returns>TriggerTypeId.</returns>
/// </summary>

  public override TriggerTypeId GetTriggerTypeId() {
    TriggerTypeId ret = (TriggerTypeId)massmotionPINVOKE.EventActiveTrigger_GetTriggerTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the event whose activity will cause the trigger.
/// </summary>

  public GlobalId GetEvent() {
    // The returned GlobalId owns its native id and is freed independently of this trigger.
    GlobalId ret = new GlobalId(massmotionPINVOKE.EventActiveTrigger_GetEvent(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the event whose activity will cause the trigger.
/// </summary>

  public void SetEvent(GlobalId eventId) {
    massmotionPINVOKE.EventActiveTrigger_SetEvent(swigCPtr, GlobalId.getCPtr(eventId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the event activity which will cause the trigger.
/// \return The state activity type.
/// </summary>

  public EventStateActivity GetEventStateActivity() {
    // The cast from int does not reject values outside the enum's members.
    EventStateActivity ret = (EventStateActivity)massmotionPINVOKE.EventActiveTrigger_GetEventStateActivity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the event activity which will cause the trigger.
/// \param eventActivity The state activity type.
/// </summary>

  public void SetEventStateActivity(EventStateActivity eventActivity) {
    // The activity is sent as its int value.
    massmotionPINVOKE.EventActiveTrigger_SetEventStateActivity(swigCPtr, (int)eventActivity);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clone function.
/// - <returns>Boost shared pointer to Trigger instance created by clone.</returns>
/// </summary>

  public override Trigger Clone() {
    // The clone is wrapped with an ownership flag of true.
    Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.EventActiveTrigger_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
