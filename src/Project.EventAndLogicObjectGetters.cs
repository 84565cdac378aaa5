/*
 * Fetches project objects of many kinds from the native project through massmotionPINVOKE and
 * wraps each native pointer in a managed object of the matching type. Most kinds have three
 * getters: one by GlobalId, one by name, and one that returns every object of that kind as a list.
 * MaximumProximityMapQuery has only the list getter. Every native call receives this Project's
 * swigCPtr as its first argument and is followed by a SWIGPendingException check, so an error
 * reported by the native side is rethrown as a managed exception. Single lookups turn a zero
 * pointer into null, while list getters copy a native pointer array and wrap every entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
namespace Pellenex.MassMotion {

public partial class Project : global::System.IDisposable {

  /// <summary>
  /// Returns every MaximumProximityMapQuery as a list. No GlobalId or name getter sits beside it,
  /// so a caller that needs one of these queries picks it out of this list.
  /// </summary>
  public List<MaximumProximityMapQuery> GetMaximumProximityMapQueries() {
    // The returned SizedArray holds a native address in items and an element count in size. The
    // code below reads r.size pointers starting at that address.
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetMaximumProximityMapQueries(swigCPtr);
    // In the list getters the pending check runs before r.items is read. When the native side
    // reports an error, nothing is copied from native memory and no wrapper is created.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    // Resizing a null array allocates a new one of length r.size. A size of 0 gives an empty
    // array, and a negative size would make Array.Resize throw ArgumentOutOfRangeException.
    Array.Resize<IntPtr>(ref arr, r.size);
    // Copies r.size pointer-sized values from r.items into arr. For example, with r.size 3 it
    // reads three IntPtr values into indices 0, 1 and 2. With r.size 0 it reads nothing.
    Marshal.Copy(r.items, arr, 0, r.size);
    // ToList runs the Select at once, so every wrapper exists before the method returns, in the
    // same order as the native array. Unlike the single lookups, no element is compared with
    // IntPtr.Zero; each copied pointer is wrapped as it is. Under SWIG's usual wrapper convention,
    // the true argument marks the wrapper as owner of the native object.
    return arr.Select<IntPtr, MaximumProximityMapQuery>(cPtr => new MaximumProximityMapQuery(cPtr, true)).ToList<MaximumProximityMapQuery>();
  }

  /// <summary>
  /// Looks up by GlobalId. GlobalId.getCPtr converts the managed id into the handle the native
  /// function takes. Every pair in this class keeps the same naming: __SWIG_0 is the GlobalId entry
  /// point and __SWIG_1 is the name entry point.
  /// </summary>
  public NonZeroAverageDensityMapQuery GetNonZeroAverageDensityMapQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetNonZeroAverageDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A zero pointer means nothing matched, and the method returns null. Any other pointer is
    // wrapped in a new object, so two calls with the same id return two distinct managed instances
    // that are not reference-equal.
    NonZeroAverageDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new NonZeroAverageDensityMapQuery(cPtr, true);
    // Here the wrapper is built before the pending check, which is the reverse of the list
    // getters. If an exception is pending, ret is dropped and the retrieved exception is thrown
    // instead.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by name. The string is passed inside a new massmotionPINVOKE.SizedArray, the same
  /// struct type that the list getters receive back from native code.
  /// </summary>
  public NonZeroAverageDensityMapQuery GetNonZeroAverageDensityMapQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetNonZeroAverageDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    NonZeroAverageDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new NonZeroAverageDensityMapQuery(cPtr, true);
    // A name that matches nothing leads to a null return, not an exception, unless the native call
    // itself set a pending exception.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the project holds no NonZeroAverageDensityMapQuery, r.size is 0 and the result is an empty
  /// list, never null.
  /// </summary>
  public List<NonZeroAverageDensityMapQuery> GetNonZeroAverageDensityMapQueries() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetNonZeroAverageDensityMapQueries(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, NonZeroAverageDensityMapQuery>(cPtr => new NonZeroAverageDensityMapQuery(cPtr, true)).ToList<NonZeroAverageDensityMapQuery>();
  }
  
  /// <summary>
  /// Returns null when no Visual has this id, so callers must check the result before using it.
  /// </summary>
  public Visual GetVisual(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetVisual__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Visual ret = (cPtr == IntPtr.Zero) ? null : new Visual(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Visual by name. The result follows the same null-or-wrapper rule as the GlobalId
  /// overload above.
  /// </summary>
  public Visual GetVisual(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetVisual__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Visual ret = (cPtr == IntPtr.Zero) ? null : new Visual(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new List. Adding or removing entries in that list changes only the managed
  /// collection; no native function is called for it.
  /// </summary>
  public List<Visual> GetVisuals() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetVisuals(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Visual>(cPtr => new Visual(cPtr, true)).ToList<Visual>();
  }

  /// <summary>
  /// For example, an id belonging to an existing Journey yields a nonzero pointer and a Journey
  /// wrapper, while an id that matches no Journey yields IntPtr.Zero and null.
  /// </summary>
  public Journey GetJourney(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetJourney__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Journey ret = (cPtr == IntPtr.Zero) ? null : new Journey(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Journey by name. Only the entry point and the argument differ from the GlobalId
  /// overload; the null and exception handling is identical.
  /// </summary>
  public Journey GetJourney(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetJourney__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Journey ret = (cPtr == IntPtr.Zero) ? null : new Journey(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every Journey pointer the native side returns becomes one element, in native order. The list
  /// length always equals r.size.
  /// </summary>
  public List<Journey> GetJourneys() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetJourneys(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Journey>(cPtr => new Journey(cPtr, true)).ToList<Journey>();
  }

  /// <summary>
  /// Looks up an Evacuation by GlobalId. The exception check follows the wrapping step, so a
  /// pending error wins over a valid pointer.
  /// </summary>
  public Evacuation GetEvacuation(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetEvacuation__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Evacuation ret = (cPtr == IntPtr.Zero) ? null : new Evacuation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an Evacuation by name. The SizedArray built from name is the only input besides
  /// swigCPtr.
  /// </summary>
  public Evacuation GetEvacuation(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetEvacuation__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Evacuation ret = (cPtr == IntPtr.Zero) ? null : new Evacuation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evacuation list getter. If native reports an error, the throw happens before Array.Resize, so
  /// no empty list is returned in its place.
  /// </summary>
  public List<Evacuation> GetEvacuations() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetEvacuations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Evacuation>(cPtr => new Evacuation(cPtr, true)).ToList<Evacuation>();
  }

  /// <summary>
  /// Looks up a ServerSummaryTableQuery by GlobalId. A zero pointer is mapped to null before the
  /// pending-exception check runs.
  /// </summary>
  public ServerSummaryTableQuery GetServerSummaryTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetServerSummaryTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    ServerSummaryTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ServerSummaryTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a ServerSummaryTableQuery by name. A missing match is reported only through the null
  /// return value.
  /// </summary>
  public ServerSummaryTableQuery GetServerSummaryTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetServerSummaryTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    ServerSummaryTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ServerSummaryTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists all ServerSummaryTableQuery objects. Array.Resize and Marshal.Copy use the same r.size,
  /// so the copy always fills the array exactly.
  /// </summary>
  public List<ServerSummaryTableQuery> GetServerSummaryTableQueries() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetServerSummaryTableQueries(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, ServerSummaryTableQuery>(cPtr => new ServerSummaryTableQuery(cPtr, true)).ToList<ServerSummaryTableQuery>();
  }

  /// <summary>
  /// Looks up a Circulate by GlobalId. As with every single getter, each call creates a fresh
  /// wrapper.
  /// </summary>
  public Circulate GetCirculate(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCirculate__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Circulate ret = (cPtr == IntPtr.Zero) ? null : new Circulate(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Circulate by name. It returns null rather than throwing when the native side finds
  /// nothing and reports no error.
  /// </summary>
  public Circulate GetCirculate(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCirculate__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Circulate ret = (cPtr == IntPtr.Zero) ? null : new Circulate(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list getters differ only in the native function called and the wrapper type constructed.
  /// The resize, copy and wrap steps are the same for every kind.
  /// </summary>
  public List<Circulate> GetCirculates() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetCirculates(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Circulate>(cPtr => new Circulate(cPtr, true)).ToList<Circulate>();
  }

  /// <summary>
  /// Looks up an AgentTestObject by GlobalId. The null result for a zero pointer lets callers test
  /// for existence without catching exceptions.
  /// </summary>
  public AgentTestObject GetAgentTestObject(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTestObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentTestObject ret = (cPtr == IntPtr.Zero) ? null : new AgentTestObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an AgentTestObject by name. The name is wrapped in a new SizedArray on every call.
  /// </summary>
  public AgentTestObject GetAgentTestObject(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTestObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentTestObject ret = (cPtr == IntPtr.Zero) ? null : new AgentTestObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All AgentTestObject pointers are copied into a managed array first, then wrapped. The list
  /// returned owns its own references to those wrappers.
  /// </summary>
  public List<AgentTestObject> GetAgentTestObjects() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetAgentTestObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, AgentTestObject>(cPtr => new AgentTestObject(cPtr, true)).ToList<AgentTestObject>();
  }

  /// <summary>
  /// Looks up an AgentActionObject by GlobalId. It uses the same zero-to-null mapping and
  /// pending-exception order as the other single lookups.
  /// </summary>
  public AgentActionObject GetAgentActionObject(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentActionObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentActionObject ret = (cPtr == IntPtr.Zero) ? null : new AgentActionObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an AgentActionObject by name through the __SWIG_1 entry point.
  /// </summary>
  public AgentActionObject GetAgentActionObject(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentActionObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentActionObject ret = (cPtr == IntPtr.Zero) ? null : new AgentActionObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every AgentActionObject. An empty project section gives a zero-length list rather than
  /// null.
  /// </summary>
  public List<AgentActionObject> GetAgentActionObjects() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetAgentActionObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, AgentActionObject>(cPtr => new AgentActionObject(cPtr, true)).ToList<AgentActionObject>();
  }

  /// <summary>
  /// Looks up an AgentFilterObject by GlobalId and returns null when no pointer comes back.
  /// </summary>
  public AgentFilterObject GetAgentFilterObject(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentFilterObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentFilterObject ret = (cPtr == IntPtr.Zero) ? null : new AgentFilterObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an AgentFilterObject by name. A pending exception from the native call replaces the
  /// return value.
  /// </summary>
  public AgentFilterObject GetAgentFilterObject(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentFilterObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentFilterObject ret = (cPtr == IntPtr.Zero) ? null : new AgentFilterObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Lists all AgentFilterObject entries, preserving the order of the native array through Select
  /// and ToList.
  /// </summary>
  public List<AgentFilterObject> GetAgentFilterObjects() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetAgentFilterObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, AgentFilterObject>(cPtr => new AgentFilterObject(cPtr, true)).ToList<AgentFilterObject>();
  }

  /// <summary>
  /// Looks up a Cordon by GlobalId. GlobalId.getCPtr supplies the id handle for the native call.
  /// </summary>
  public Cordon GetCordon(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCordon__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Cordon ret = (cPtr == IntPtr.Zero) ? null : new Cordon(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Cordon by name. The return value is null when the native function returns
  /// IntPtr.Zero.
  /// </summary>
  public Cordon GetCordon(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCordon__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Cordon ret = (cPtr == IntPtr.Zero) ? null : new Cordon(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every Cordon. For example, a native array with r.size 2 gives a two-element list of new
  /// Cordon wrappers.
  /// </summary>
  public List<Cordon> GetCordons() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetCordons(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Cordon>(cPtr => new Cordon(cPtr, true)).ToList<Cordon>();
  }

  /// <summary>
  /// Looks up a WaitSpace by GlobalId, following the __SWIG_0 convention for id lookups.
  /// </summary>
  public WaitSpace GetWaitSpace(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetWaitSpace__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    WaitSpace ret = (cPtr == IntPtr.Zero) ? null : new WaitSpace(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a WaitSpace by name, following the __SWIG_1 convention for name lookups.
  /// </summary>
  public WaitSpace GetWaitSpace(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetWaitSpace__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    WaitSpace ret = (cPtr == IntPtr.Zero) ? null : new WaitSpace(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists all WaitSpace objects. The count read from r.size sets both the array length and the
  /// number of pointers copied.
  /// </summary>
  public List<WaitSpace> GetWaitSpaces() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetWaitSpaces(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, WaitSpace>(cPtr => new WaitSpace(cPtr, true)).ToList<WaitSpace>();
  }

  /// <summary>
  /// Looks up a Timetable by GlobalId. Callers get null for an unknown id and an exception only
  /// when the native side flags one.
  /// </summary>
  public Timetable GetTimetable(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetTimetable__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Timetable ret = (cPtr == IntPtr.Zero) ? null : new Timetable(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Timetable by name, returning a new wrapper when a match exists.
  /// </summary>
  public Timetable GetTimetable(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetTimetable__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Timetable ret = (cPtr == IntPtr.Zero) ? null : new Timetable(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every Timetable. Wrapping happens eagerly, so an exception from any constructor stops
  /// the whole call.
  /// </summary>
  public List<Timetable> GetTimetables() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetTimetables(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Timetable>(cPtr => new Timetable(cPtr, true)).ToList<Timetable>();
  }

  /// <summary>
  /// Looks up a Billboard by GlobalId, with the same null result for a zero pointer.
  /// </summary>
  public Billboard GetBillboard(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetBillboard__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Billboard ret = (cPtr == IntPtr.Zero) ? null : new Billboard(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Billboard by name. The SizedArray argument carries the string to native code.
  /// </summary>
  public Billboard GetBillboard(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetBillboard__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Billboard ret = (cPtr == IntPtr.Zero) ? null : new Billboard(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists all Billboard objects, one wrapper per copied pointer.
  /// </summary>
  public List<Billboard> GetBillboards() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetBillboards(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Billboard>(cPtr => new Billboard(cPtr, true)).ToList<Billboard>();
  }

  /// <summary>
  /// Looks up a RouteBank by GlobalId. Its name and list getters come after the Transform and
  /// Perimeter getters, and that placement has no effect on overload resolution.
  /// </summary>
  public RouteBank GetRouteBank(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetRouteBank__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    RouteBank ret = (cPtr == IntPtr.Zero) ? null : new RouteBank(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Transform by GlobalId. A zero pointer becomes null before the pending check.
  /// </summary>
  public Transform GetTransform(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetTransform__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Transform ret = (cPtr == IntPtr.Zero) ? null : new Transform(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Transform by name through Project_GetTransform__SWIG_1.
  /// </summary>
  public Transform GetTransform(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetTransform__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Transform ret = (cPtr == IntPtr.Zero) ? null : new Transform(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every Transform. An r.size of 0 results in an empty array, an empty copy and an empty
  /// list.
  /// </summary>
  public List<Transform> GetTransforms() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetTransforms(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Transform>(cPtr => new Transform(cPtr, true)).ToList<Transform>();
  }

  /// <summary>
  /// Looks up a Perimeter by GlobalId. Each call returns a distinct wrapper, even for the same id.
  /// </summary>
  public Perimeter GetPerimeter(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetPerimeter__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Perimeter ret = (cPtr == IntPtr.Zero) ? null : new Perimeter(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a Perimeter by name. It returns null when the name matches nothing and no error is
  /// pending.
  /// </summary>
  public Perimeter GetPerimeter(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetPerimeter__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Perimeter ret = (cPtr == IntPtr.Zero) ? null : new Perimeter(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists all Perimeter objects in native array order.
  /// </summary>
  public List<Perimeter> GetPerimeters() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetPerimeters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, Perimeter>(cPtr => new Perimeter(cPtr, true)).ToList<Perimeter>();
  }

  /// <summary>
  /// The name overload of GetRouteBank, paired with the GlobalId overload further up.
  /// </summary>
  public RouteBank GetRouteBank(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetRouteBank__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    RouteBank ret = (cPtr == IntPtr.Zero) ? null : new RouteBank(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every RouteBank. The error check runs before any native memory is read.
  /// </summary>
  public List<RouteBank> GetRouteBanks() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetRouteBanks(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, RouteBank>(cPtr => new RouteBank(cPtr, true)).ToList<RouteBank>();
  }

  /// <summary>
  /// Looks up an AgentElevatorTripTimeTableQuery by GlobalId, mapping a zero pointer to null.
  /// </summary>
  public AgentElevatorTripTimeTableQuery GetAgentElevatorTripTimeTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentElevatorTripTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentElevatorTripTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentElevatorTripTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an AgentElevatorTripTimeTableQuery by name, with the same exception ordering as the
  /// other name lookups.
  /// </summary>
  public AgentElevatorTripTimeTableQuery GetAgentElevatorTripTimeTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentElevatorTripTimeTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentElevatorTripTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentElevatorTripTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists all AgentElevatorTripTimeTableQuery objects, copying r.size pointers and wrapping each
  /// one.
  /// </summary>
  public List<AgentElevatorTripTimeTableQuery> GetAgentElevatorTripTimeTableQueries() {
    massmotionPINVOKE.SizedArray r =massmotionPINVOKE.Project_GetAgentElevatorTripTimeTableQueries(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    Array.Resize<IntPtr>(ref arr, r.size);
    Marshal.Copy(r.items, arr, 0, r.size);
    return arr.Select<IntPtr, AgentElevatorTripTimeTableQuery>(cPtr => new AgentElevatorTripTimeTableQuery(cPtr, true)).ToList<AgentElevatorTripTimeTableQuery>();
  }
}

}
