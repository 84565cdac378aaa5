/*
 * Wraps a native single-population event so managed code can set and read its profile, start
 * trigger, initial action, population source and colour scheme. Each member passes swigCPtr to a
 * massmotionPINVOKE entry point and, after the call returns, rethrows any native error left in
 * SWIGPendingException, so failures arrive as managed exceptions rather than return codes. Getters
 * differ in the ownership flag they pass when wrapping a result: the profile, colour and
 * initial-action getters pass true, while the trigger, population-source and rule-test getters
 * pass false. The class declares no public constructor, so instances come only from the internal
 * pointer constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class SinglePopulationEvent : SimObject {
    /// <summary>
    /// Native pointer at the SinglePopulationEvent level; Dispose resets it to zero, and later
    /// Dispose calls use that to skip the delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Whether this wrapper must delete the native event; the base is always given true for the
    /// upcast pointer, so this flag alone carries the caller's choice.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast before it reaches the base constructor, while this class keeps the
    /// unconverted pointer for its own native calls.
    /// </summary>
    internal SinglePopulationEvent(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SinglePopulationEvent_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SinglePopulationEvent obj) {
      // A null wrapper maps to a zero handle, so native setters can receive null; the HandleRef
      // keeps the wrapper from being collected while the call runs.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock serialises concurrent disposals; the flag is cleared before the delete and the
      // handle zeroed after it, so a second call neither deletes twice nor reuses a freed pointer,
      // and base.Dispose still runs on every call.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_SinglePopulationEvent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public void SetProfile(GlobalId profileOrCollectionId) {
      // The id goes through GlobalId.getCPtr, so a null argument reaches native code as a zero
      // handle.
      massmotionPINVOKE.SinglePopulationEvent_SetProfile(swigCPtr, GlobalId.getCPtr(profileOrCollectionId));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public GlobalId GetProfile() {
      // The id is wrapped with ownership true before the pending-exception check, so on a native
      // error the exception is thrown and this wrapper is never returned.
      GlobalId ret = new GlobalId(massmotionPINVOKE.SinglePopulationEvent_GetProfile(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetStartTrigger(Trigger startTrigger) {
      massmotionPINVOKE.SinglePopulationEvent_SetStartTrigger(swigCPtr, Trigger.getCPtr(startTrigger));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public Trigger GetStartTrigger() {
      // Ownership false here, unlike the owning copy returned by GetInitialActionCopy.
      Trigger ret = massmotionPINVOKE.instantiateConcreteTrigger(massmotionPINVOKE.SinglePopulationEvent_GetStartTrigger(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasInitialAction() {
      // Lets callers test for an initial action before asking for a copy of it.
      bool ret = massmotionPINVOKE.SinglePopulationEvent_HasInitialAction(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AgentAction GetInitialActionCopy() {
      // Wrapped with ownership true, so disposing the result deletes the native action.
      AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.SinglePopulationEvent_GetInitialActionCopy(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetInitialAction(AgentAction agentAction) {
      // A null action reaches the native setter as a zero handle through AgentAction.getCPtr.
      massmotionPINVOKE.SinglePopulationEvent_SetInitialAction(swigCPtr, AgentAction.getCPtr(agentAction));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public PopulationSource GetPopulationSource() {
      // Wrapped with ownership false, like GetStartTrigger.
      PopulationSource ret = massmotionPINVOKE.instantiateConcretePopulationSource(massmotionPINVOKE.SinglePopulationEvent_GetPopulationSource(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPopulationSource(PopulationSource populationSource) {
      massmotionPINVOKE.SinglePopulationEvent_SetPopulationSource(swigCPtr, PopulationSource.getCPtr(populationSource));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public EventColorSchemeType GetColorSchemeType() {
      // The native integer is cast straight to EventColorSchemeType with no range check, so an
      // unlisted value comes through as an unnamed enum value.
      EventColorSchemeType ret = (EventColorSchemeType)massmotionPINVOKE.SinglePopulationEvent_GetColorSchemeType(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Color GetColorSchemeColor() {
      // The colour is wrapped with ownership true.
      Color ret = new Color(massmotionPINVOKE.SinglePopulationEvent_GetColorSchemeColor(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetColorSchemeLighter() {
      // The lighter, darker and event-colour schemes take no arguments; only the specified and
      // rule-based schemes below carry colour data.
      massmotionPINVOKE.SinglePopulationEvent_SetColorSchemeLighter(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColorSchemeDarker() {
      massmotionPINVOKE.SinglePopulationEvent_SetColorSchemeDarker(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColorSchemeEventColor() {
      massmotionPINVOKE.SinglePopulationEvent_SetColorSchemeEventColor(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColorSchemeSpecified(Color color) {
      // A null colour reaches native code as a zero handle.
      massmotionPINVOKE.SinglePopulationEvent_SetColorSchemeSpecified(swigCPtr, Color.getCPtr(color));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColorSchemeRules(System.Collections.Generic.List<AgentTest> agentTests, System.Collections.Generic.List<Color> colors, Color fallbackColor) {
      // Each list becomes a SizedArray of raw handles through the element's getCPtr, so a null
      // element turns into IntPtr.Zero; the fallback colour is passed on its own, and no check
      // here compares the two list lengths.
      massmotionPINVOKE.SinglePopulationEvent_SetColorSchemeRules(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentTests, delegate(AgentTest item) { return AgentTest.getCPtr(item).Handle; }), massmotionPINVOKE.SizedArray.FromObjects(colors, delegate(Color item) { return Color.getCPtr(item).Handle; }), Color.getCPtr(fallbackColor));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetColorSchemeRuleCount() {
      int ret = massmotionPINVOKE.SinglePopulationEvent_GetColorSchemeRuleCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AgentTest GetColorSchemeRuleAgentTest(int ruleIndex) {
      // ruleIndex is passed unchecked; any native error it causes is rethrown below, and the
      // returned test is wrapped with ownership false.
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.SinglePopulationEvent_GetColorSchemeRuleAgentTest(swigCPtr, ruleIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Color GetColorSchemeRuleColor(int ruleIndex) {
      // Takes the same index as GetColorSchemeRuleAgentTest, but this colour is wrapped with
      // ownership true.
      Color ret = new Color(massmotionPINVOKE.SinglePopulationEvent_GetColorSchemeRuleColor(swigCPtr, ruleIndex), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
