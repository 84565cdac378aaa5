using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

partial class massmotionPINVOKE {

  /// <summary>
  /// Each binding is resolved by the exact DLL name and EntryPoint string on first call, not at
  /// compile time. A mismatch throws DllNotFoundException or EntryPointNotFoundException only when
  /// that method first runs. SmartPtrUpcast takes the raw derived pointer and returns the pointer
  /// that the base wrapper stores.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr AnyOfFilter_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Called only from Dispose, and only while the wrapper still owns the native object. The
  /// HandleRef keeps the managed wrapper reachable until the native call returns.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_delete_AnyOfFilter")]
  public static extern void delete_AnyOfFilter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_n suffix numbers the native overloads. Here SWIG_0 takes two filters, SWIG_1 a
  /// SizedArray of children, and SWIG_2 an existing AnyOfFilter to copy.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfFilter__SWIG_0")]
  public static extern global::System.IntPtr new_AnyOfFilter__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// SizedArray is passed by value. Its items field points to the child handles gathered by
  /// SizedArray.FromObjects.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfFilter__SWIG_1")]
  public static extern global::System.IntPtr new_AnyOfFilter__SWIG_1(SizedArray jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfFilter__SWIG_2")]
  public static extern global::System.IntPtr new_AnyOfFilter__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a plain int that the wrapper casts to AgentFilterTypeId. The managed enum values must
  /// therefore match the native numbering.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_GetAgentFilterTypeId")]
  public static extern int AnyOfFilter_GetAgentFilterTypeId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// With no MarshalAs attribute, the bool return is marshalled as a 4-byte Win32 BOOL.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_IsTimeVarying")]
  public static extern bool AnyOfFilter_IsTimeVarying(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_GetChildFilterCount")]
  public static extern int AnyOfFilter_GetChildFilterCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns size pointers starting at items. The wrapper copies them into a managed IntPtr array
  /// before wrapping them.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_GetChildFilters")]
  public static extern SizedArray AnyOfFilter_GetChildFilters(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg2 is the child index. The managed wrapper passes it through with no range check of its
  /// own.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_GetChildFilter")]
  public static extern global::System.IntPtr AnyOfFilter_GetChildFilter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// jarg3 is a zero handle when the managed argument is null, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_SetChildFilter")]
  public static extern void AnyOfFilter_SetChildFilter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_SetChildFilters")]
  public static extern void AnyOfFilter_SetChildFilters(global::System.Runtime.InteropServices.HandleRef jarg1, SizedArray jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_AddChildFilter")]
  public static extern void AnyOfFilter_AddChildFilter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_ClearChildFilters")]
  public static extern void AnyOfFilter_ClearChildFilters(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer that the wrapper passes to instantiateConcreteAgentFilter to pick the
  /// concrete managed type.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfFilter_Clone")]
  public static extern global::System.IntPtr AnyOfFilter_Clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr AnyOfTest_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_delete_AnyOfTest")]
  public static extern void delete_AnyOfTest(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same overload numbering as AnyOfFilter: SWIG_0 takes a pair, SWIG_1 a SizedArray, and SWIG_2 a
  /// copy source.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTest__SWIG_0")]
  public static extern global::System.IntPtr new_AnyOfTest__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTest__SWIG_1")]
  public static extern global::System.IntPtr new_AnyOfTest__SWIG_1(SizedArray jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTest__SWIG_2")]
  public static extern global::System.IntPtr new_AnyOfTest__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int result is cast to AgentTestTypeId by the wrapper, so the numbering must match the
  /// native enum.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_GetAgentTestTypeId")]
  public static extern int AnyOfTest_GetAgentTestTypeId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_GetChildTestCount")]
  public static extern int AnyOfTest_GetChildTestCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_GetChildTest")]
  public static extern global::System.IntPtr AnyOfTest_GetChildTest(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_GetChildTests")]
  public static extern SizedArray AnyOfTest_GetChildTests(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_SetChildTest")]
  public static extern void AnyOfTest_SetChildTest(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_SetChildTests")]
  public static extern void AnyOfTest_SetChildTests(global::System.Runtime.InteropServices.HandleRef jarg1, SizedArray jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_AddChildTest")]
  public static extern void AnyOfTest_AddChildTest(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_ClearChildTests")]
  public static extern void AnyOfTest_ClearChildTests(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTest_Clone")]
  public static extern global::System.IntPtr AnyOfTest_Clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Transitions follow the same pattern, except that their wrappers expose the child accessors as
  /// new virtual members rather than overrides.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr AnyOfTransition_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_delete_AnyOfTransition")]
  public static extern void delete_AnyOfTransition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTransition__SWIG_0")]
  public static extern global::System.IntPtr new_AnyOfTransition__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTransition__SWIG_1")]
  public static extern global::System.IntPtr new_AnyOfTransition__SWIG_1(SizedArray jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTransition__SWIG_2")]
  public static extern global::System.IntPtr new_AnyOfTransition__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Cast to TransitionType by the wrapper.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_GetTransitionType")]
  public static extern int AnyOfTransition_GetTransitionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_GetChildTransitionCount")]
  public static extern int AnyOfTransition_GetChildTransitionCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_GetChildTransitions")]
  public static extern SizedArray AnyOfTransition_GetChildTransitions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_GetChildTransition")]
  public static extern global::System.IntPtr AnyOfTransition_GetChildTransition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_SetChildTransition")]
  public static extern void AnyOfTransition_SetChildTransition(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_SetChildTransitions")]
  public static extern void AnyOfTransition_SetChildTransitions(global::System.Runtime.InteropServices.HandleRef jarg1, SizedArray jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_AddChildTransition")]
  public static extern void AnyOfTransition_AddChildTransition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_ClearChildTransitions")]
  public static extern void AnyOfTransition_ClearChildTransitions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTransition_Clone")]
  public static extern global::System.IntPtr AnyOfTransition_Clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr AnyOfTrigger_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_delete_AnyOfTrigger")]
  public static extern void delete_AnyOfTrigger(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// AnyOfTrigger has no two-child overload, so here SWIG_0 is the SizedArray form and SWIG_1 the
  /// copy form. Do not line these up with the other classes by suffix.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTrigger__SWIG_0")]
  public static extern global::System.IntPtr new_AnyOfTrigger__SWIG_0(SizedArray jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_AnyOfTrigger__SWIG_1")]
  public static extern global::System.IntPtr new_AnyOfTrigger__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_GetTriggerTypeId")]
  public static extern int AnyOfTrigger_GetTriggerTypeId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_GetChildTriggerCount")]
  public static extern int AnyOfTrigger_GetChildTriggerCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Named GetChildTriggerAt, not GetChildTrigger. The managed method uses the same name.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_GetChildTriggerAt")]
  public static extern global::System.IntPtr AnyOfTrigger_GetChildTriggerAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_GetChildTriggers")]
  public static extern SizedArray AnyOfTrigger_GetChildTriggers(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg2 may be a zero handle when the managed argument is null.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_IsValidChild")]
  public static extern bool AnyOfTrigger_IsValidChild(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_SetChildTriggerAt")]
  public static extern void AnyOfTrigger_SetChildTriggerAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_SetChildTriggers")]
  public static extern void AnyOfTrigger_SetChildTriggers(global::System.Runtime.InteropServices.HandleRef jarg1, SizedArray jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_AddChildTrigger")]
  public static extern void AnyOfTrigger_AddChildTrigger(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_ClearChildTriggers")]
  public static extern void AnyOfTrigger_ClearChildTriggers(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_AnyOfTrigger_Clone")]
  public static extern global::System.IntPtr AnyOfTrigger_Clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr ApplyActionAction_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_delete_ApplyActionAction")]
  public static extern void delete_ApplyActionAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both constructor overloads take a single HandleRef. SWIG_0 receives the AgentAction to wrap
  /// and SWIG_1 an ApplyActionAction to copy, so swapping them would still compile.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_ApplyActionAction__SWIG_0")]
  public static extern global::System.IntPtr new_ApplyActionAction__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_new_ApplyActionAction__SWIG_1")]
  public static extern global::System.IntPtr new_ApplyActionAction__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_GetAgentActionTypeId")]
  public static extern int ApplyActionAction_GetAgentActionTypeId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The child-action accessors exist alongside GetAppliedAction, which returns a single pointer
  /// rather than a SizedArray.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_GetChildActionCount")]
  public static extern int ApplyActionAction_GetChildActionCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_GetChildAction")]
  public static extern global::System.IntPtr ApplyActionAction_GetChildAction(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_GetChildActions")]
  public static extern SizedArray ApplyActionAction_GetChildActions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_GetAppliedAction")]
  public static extern global::System.IntPtr ApplyActionAction_GetAppliedAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg2 is a zero handle when the managed action is null.
  /// </summary>
  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_SetAppliedAction")]
  public static extern void ApplyActionAction_SetAppliedAction(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("MassMotion_11_8.standalone.dll", EntryPoint="CSharp_ApplyActionAction_Clone")]
  public static extern global::System.IntPtr ApplyActionAction_Clone(global::System.Runtime.InteropServices.HandleRef jarg1);
}

}
