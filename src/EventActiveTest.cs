namespace Pellenex.MassMotion {
/// <summary>
/// Agent test that evaluates to true if the given event is active.
/// Multiple events can be given, and are combined with the normal logic of a test using a LogicQuantifier.
/// </summary>
public class EventActiveTest : AgentTest {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and swigCMemOwnDerived decides whether
  /// delete_EventActiveTest runs.
  /// </summary>
  internal  EventActiveTest(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.EventActiveTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(EventActiveTest obj) {
    // A null test maps to a zero handle instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the flag cleared before the delete keep the native object from being freed
    // twice by Dispose and the finalizer.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_EventActiveTest(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructor.
/// </summary>

  public EventActiveTest(GlobalId eventId) : this(massmotionPINVOKE.new_EventActiveTest__SWIG_0(GlobalId.getCPtr(eventId)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All ids travel to the native side as raw handles in one array. The quantifier and activity are
  /// not given here and are left to the native constructor.
  /// </summary>
  public EventActiveTest(global::System.Collections.Generic.List<GlobalId> eventIds) : this(massmotionPINVOKE.new_EventActiveTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects< global::Pellenex.MassMotion.GlobalId >(eventIds, (global::Pellenex.MassMotion.GlobalId item) => { return global::Pellenex.MassMotion.GlobalId.getCPtr(item).Handle; })), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor.
/// </summary>

  public EventActiveTest(GlobalId eventId, LogicQuantifier logicType, EventStateActivity eventActivity) : this(massmotionPINVOKE.new_EventActiveTest__SWIG_2(GlobalId.getCPtr(eventId), (int)logicType, (int)eventActivity), true) {
    // The enum arguments were passed as int, so their numeric values must match the native
    // enumerations.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LogicQuantifier and EventStateActivity cross the boundary as int. A value outside their
  /// defined members is not checked on this side.
  /// </summary>
  public EventActiveTest(global::System.Collections.Generic.List<GlobalId> eventIds, LogicQuantifier logicType, EventStateActivity eventActivity) : this(massmotionPINVOKE.new_EventActiveTest__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects< global::Pellenex.MassMotion.GlobalId >(eventIds, (global::Pellenex.MassMotion.GlobalId item) => { return global::Pellenex.MassMotion.GlobalId.getCPtr(item).Handle; }), (int)logicType, (int)eventActivity), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public EventActiveTest(EventActiveTest eventActiveTest) : this(massmotionPINVOKE.new_EventActiveTest__SWIG_4(EventActiveTest.getCPtr(eventActiveTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets typeid of agent test.
/// - <returns>AgentTestTypeId</returns>
/// </summary>

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.EventActiveTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the Ids of the events whose activity can be checked as part of the test.
/// </summary>

  public global::System.Collections.Generic.List<GlobalId> GetEvents() {
    massmotionPINVOKE.SizedArray cPtr = massmotionPINVOKE.EventActiveTest_GetEvents(swigCPtr);
    // Checked before the array is read, so a failed call never reaches Marshal.Copy.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] __csarray=null;
    global::System.Array.Resize<global::System.IntPtr>(ref __csarray, cPtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(cPtr.items, __csarray, 0, cPtr.size);
    // Each returned GlobalId owns its own native id. An empty native array yields an empty list.
    return new global::System.Collections.Generic.List< GlobalId >(global::System.Linq.Enumerable.Select<global::System.IntPtr,GlobalId>(__csarray, itemPtr => new GlobalId(itemPtr, true)));
  }

/// <summary>
/// Set the Ids of the events whose activity can be checked as part of the test
/// </summary>

  public void SetEvents(global::System.Collections.Generic.List<GlobalId> eventIds) {
    massmotionPINVOKE.EventActiveTest_SetEvents(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects< global::Pellenex.MassMotion.GlobalId >(eventIds, (global::Pellenex.MassMotion.GlobalId item) => { return global::Pellenex.MassMotion.GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the logic quantifier used to combine the result of the events' activity check.
/// </summary>

  public LogicQuantifier GetLogicQuantifier() {
    // The native int is cast straight to the enum. In C# a value with no matching member still
    // casts without error.
    LogicQuantifier ret = (LogicQuantifier)massmotionPINVOKE.EventActiveTest_GetLogicQuantifier(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the logic quantifier used to combine the result of the events' activity check.
/// </summary>

  public void SetLogicQuantifier(LogicQuantifier logicType) {
    massmotionPINVOKE.EventActiveTest_SetLogicQuantifier(swigCPtr, (int)logicType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the selected event's activity state.
/// </summary>

  public EventStateActivity GetEventStateActivity() {
    EventStateActivity ret = (EventStateActivity)massmotionPINVOKE.EventActiveTest_GetEventStateActivity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the selected event's activity state.
/// </summary>

  public void SetEventStateActivity(EventStateActivity eventActivity) {
    massmotionPINVOKE.EventActiveTest_SetEventStateActivity(swigCPtr, (int)eventActivity);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clone function.
/// - <returns>Boost shared pointer to AgentTest instance created by clone.</returns>
/// </summary>

  public override AgentTest Clone() {
    // The clone is wrapped with an ownership flag of true.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.EventActiveTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
