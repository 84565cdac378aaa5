/*
 * Looks up the query objects (graph, table and map queries), zones, collections and simulation
 * runs held by a Project, across the native boundary. Every kind has a list getter, and every kind
 * except PopulationCountGraphQuery also has a lookup by GlobalId and one by name. Each method
 * passes this project's native handle swigCPtr to a matching massmotionPINVOKE entry point. It
 * then checks SWIGPendingException so that a native error is rethrown in .NET, and wraps each
 * returned pointer in a managed object built with the ownership flag set to true. No state is
 * shared beyond swigCPtr, and the calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

public partial class Project : global::System.IDisposable {
  /// <summary>
  /// Only the list form exists for population-count graph queries. The native SizedArray reports
  /// its pointer count in size. The pending-exception check runs before that array is read, so a
  /// failed call never reaches the copy. Array.Resize on a null reference allocates a fresh IntPtr
  /// array of that size, and Marshal.Copy fills it from items. With size 3 this yields three
  /// wrappers; with size 0 it returns an empty list.
  /// </summary>
  public List<PopulationCountGraphQuery> GetPopulationCountGraphQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetPopulationCountGraphQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new PopulationCountGraphQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Finds one cumulative flow-count graph query by GlobalId, which reaches native code as the
  /// handle returned by GlobalId.getCPtr.
  /// </summary>
  public CumulativeFlowCountGraphQuery GetCumulativeFlowCountGraphQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCumulativeFlowCountGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A zero pointer from native code becomes null, so callers must null-check. Otherwise the true
    // argument follows SWIG's cMemoryOwn convention, making this wrapper responsible for releasing
    // the native object.
    CumulativeFlowCountGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new CumulativeFlowCountGraphQuery(cPtr, true);
    // This check runs after the wrapper is built, so an error raised by the lookup still surfaces
    // as an exception here and that wrapper is never returned.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name overload. The string is packed into a massmotionPINVOKE.SizedArray and sent to the
  /// __SWIG_1 entry point, while the GlobalId form uses __SWIG_0. The outcomes are the same three:
  /// null, an owning wrapper, or a rethrown pending exception.
  /// </summary>
  public CumulativeFlowCountGraphQuery GetCumulativeFlowCountGraphQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCumulativeFlowCountGraphQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    CumulativeFlowCountGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new CumulativeFlowCountGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists every cumulative flow-count graph query. ToList runs the Select at once, so all wrappers
  /// exist before the method returns, each owning its own native object.
  /// </summary>
  public List<CumulativeFlowCountGraphQuery> GetCumulativeFlowCountGraphQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetCumulativeFlowCountGraphQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new CumulativeFlowCountGraphQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Fetches one agent transition table query by GlobalId, with the same zero-pointer-to-null rule
  /// and owning wrapper as the other single lookups.
  /// </summary>
  public AgentTransitionTableQuery GetAgentTransitionTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTransitionTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentTransitionTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTransitionTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever matching rule native code applies to the name, this side only sees a pointer. Zero
  /// maps to null, and anything else becomes a new owning AgentTransitionTableQuery.
  /// </summary>
  public AgentTransitionTableQuery GetAgentTransitionTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTransitionTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentTransitionTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTransitionTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If size were negative, Array.Resize would throw ArgumentOutOfRangeException before any copy. A
  /// size of n copies exactly n pointers and produces n wrappers.
  /// </summary>
  public List<AgentTransitionTableQuery> GetAgentTransitionTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentTransitionTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentTransitionTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Single lookup by GlobalId. Two calls with the same id produce two distinct managed wrappers,
  /// because a new object is constructed on every non-zero result.
  /// </summary>
  public AgentSocialCostTableQuery GetAgentSocialCostTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentSocialCostTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup for agent social cost table queries. The pending check follows the wrapper's
  /// construction, matching the GlobalId form.
  /// </summary>
  public AgentSocialCostTableQuery GetAgentSocialCostTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentSocialCostTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointers in the returned list are wrapped as they come, without the zero-to-null mapping that
  /// the single lookups apply.
  /// </summary>
  public List<AgentSocialCostTableQuery> GetAgentSocialCostTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentSocialCostTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentSocialCostTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Looks up one agent token time table query by GlobalId. A zero native pointer gives null rather
  /// than an exception.
  /// </summary>
  public AgentTokenTimeTableQuery GetAgentTokenTimeTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTokenTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentTokenTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTokenTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the token time table lookup. It is routed to the __SWIG_1 native overload, with
  /// the string carried in a SizedArray.
  /// </summary>
  public AgentTokenTimeTableQuery GetAgentTokenTimeTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTokenTimeTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentTokenTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTokenTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the list eagerly from the native pointer array. With size 2, Marshal.Copy moves two
  /// IntPtr values, and two owning wrappers are returned.
  /// </summary>
  public List<AgentTokenTimeTableQuery> GetAgentTokenTimeTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentTokenTimeTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentTokenTimeTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Area origin-destination count table query by GlobalId. The result is null when native code
  /// returns a zero pointer.
  /// </summary>
  public AreaOriginDestinationCountTableQuery GetAreaOriginDestinationCountTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAreaOriginDestinationCountTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AreaOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AreaOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup by name. Any pending native exception is rethrown only after the wrapper has been
  /// constructed.
  /// </summary>
  public AreaOriginDestinationCountTableQuery GetAreaOriginDestinationCountTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAreaOriginDestinationCountTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AreaOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AreaOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array starts null and is sized by Array.Resize from cArrayRet.size, so its length
  /// matches the native count exactly.
  /// </summary>
  public List<AreaOriginDestinationCountTableQuery> GetAreaOriginDestinationCountTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAreaOriginDestinationCountTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AreaOriginDestinationCountTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Simulation origin-destination count table query by GlobalId, wrapped with ownership when
  /// found.
  /// </summary>
  public SimulationOriginDestinationCountTableQuery GetSimulationOriginDestinationCountTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationCountTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    SimulationOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the simulation origin-destination count lookup. It has the same null and
  /// exception behaviour as the GlobalId form.
  /// </summary>
  public SimulationOriginDestinationCountTableQuery GetSimulationOriginDestinationCountTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationCountTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    SimulationOriginDestinationCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new List on every call. The list and its wrappers are owned by the caller and share
  /// nothing with earlier results.
  /// </summary>
  public List<SimulationOriginDestinationCountTableQuery> GetSimulationOriginDestinationCountTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetSimulationOriginDestinationCountTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new SimulationOriginDestinationCountTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Simulation origin-destination time table query by GlobalId. Callers must handle a null return.
  /// </summary>
  public SimulationOriginDestinationTimeTableQuery GetSimulationOriginDestinationTimeTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    SimulationOriginDestinationTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the time table lookup. The __SWIG_1 suffix selects the string overload on the
  /// native side.
  /// </summary>
  public SimulationOriginDestinationTimeTableQuery GetSimulationOriginDestinationTimeTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationTimeTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    SimulationOriginDestinationTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The exception check precedes the copy, so a native failure leaves no partially built list.
  /// Otherwise every copied pointer becomes a SimulationOriginDestinationTimeTableQuery.
  /// </summary>
  public List<SimulationOriginDestinationTimeTableQuery> GetSimulationOriginDestinationTimeTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetSimulationOriginDestinationTimeTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new SimulationOriginDestinationTimeTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Simulation origin-destination social cost table query by GlobalId. A zero pointer maps to
  /// null, and any other pointer maps to an owning wrapper.
  /// </summary>
  public SimulationOriginDestinationSocialCostTableQuery GetSimulationOriginDestinationSocialCostTableQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationSocialCostTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    SimulationOriginDestinationSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name lookup for the same query kind. Only the pointer returned by native code decides between
  /// null and a wrapper.
  /// </summary>
  public SimulationOriginDestinationSocialCostTableQuery GetSimulationOriginDestinationSocialCostTableQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationOriginDestinationSocialCostTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    SimulationOriginDestinationSocialCostTableQuery ret = (cPtr == IntPtr.Zero) ? null : new SimulationOriginDestinationSocialCostTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies size pointers out of items with Marshal.Copy. With size 0, nothing is copied and an
  /// empty list comes back.
  /// </summary>
  public List<SimulationOriginDestinationSocialCostTableQuery> GetSimulationOriginDestinationSocialCostTableQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetSimulationOriginDestinationSocialCostTableQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new SimulationOriginDestinationSocialCostTableQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Agent speed ratio graph query by GlobalId, with the usual zero-pointer-to-null mapping.
  /// </summary>
  public AgentSpeedRatioGraphQuery GetAgentSpeedRatioGraphQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentSpeedRatioGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentSpeedRatioGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSpeedRatioGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the speed ratio lookup. The wrapper is created with ownership, so disposing it
  /// concerns this one native object.
  /// </summary>
  public AgentSpeedRatioGraphQuery GetAgentSpeedRatioGraphQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentSpeedRatioGraphQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentSpeedRatioGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentSpeedRatioGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists speed ratio graph queries. Each element's wrapper is made with the ownership flag true,
  /// as in the single lookups.
  /// </summary>
  public List<AgentSpeedRatioGraphQuery> GetAgentSpeedRatioGraphQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentSpeedRatioGraphQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentSpeedRatioGraphQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Finds a Zone by GlobalId. This follows the same pattern as the query lookups, but returns a
  /// Zone wrapper.
  /// </summary>
  public Zone GetZone(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetZone__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Zone ret = (cPtr == IntPtr.Zero) ? null : new Zone(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zone by name. Native code receives the name as a SizedArray, and a zero pointer result becomes
  /// null.
  /// </summary>
  public Zone GetZone(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetZone__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Zone ret = (cPtr == IntPtr.Zero) ? null : new Zone(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns every zone as a freshly built List. With size 4 in the native array, four owning Zone
  /// wrappers come back.
  /// </summary>
  public List<Zone> GetZones() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetZones(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new Zone(cPtr, true)).ToList();}

  /// <summary>
  /// Collection lookup by GlobalId, returning null when native code gives a zero pointer.
  /// </summary>
  public Collection GetCollection(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCollection__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    Collection ret = (cPtr == IntPtr.Zero) ? null : new Collection(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collection lookup by name, routed to the __SWIG_1 entry point.
  /// </summary>
  public Collection GetCollection(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetCollection__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Collection ret = (cPtr == IntPtr.Zero) ? null : new Collection(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists collections. The pending-exception check comes before Array.Resize, so nothing is
  /// allocated when the native call failed.
  /// </summary>
  public List<Collection> GetCollections() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetCollections(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new Collection(cPtr, true)).ToList();}

  /// <summary>
  /// Looks up a SimulationRun by GlobalId. The wrapper it returns owns the native run object.
  /// </summary>
  public SimulationRun GetSimulationRun(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationRun__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    SimulationRun ret = (cPtr == IntPtr.Zero) ? null : new SimulationRun(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SimulationRun by name. A pending native exception is rethrown after the wrapper is
  /// constructed, so that wrapper is not returned.
  /// </summary>
  public SimulationRun GetSimulationRun(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetSimulationRun__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    SimulationRun ret = (cPtr == IntPtr.Zero) ? null : new SimulationRun(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists simulation runs eagerly through ToList, so the count of the returned list equals
  /// cArrayRet.size.
  /// </summary>
  public List<SimulationRun> GetSimulationRuns() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetSimulationRuns(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new SimulationRun(cPtr, true)).ToList();}

  /// <summary>
  /// Agent count map query by GlobalId, with the zero-pointer-to-null result.
  /// </summary>
  public AgentCountMapQuery GetAgentCountMapQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentCountMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentCountMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the agent count map lookup, sharing the null and exception rules of the other
  /// name lookups.
  /// </summary>
  public AgentCountMapQuery GetAgentCountMapQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentCountMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentCountMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collects agent count map queries. Each IntPtr from the native array becomes its own owning
  /// wrapper.
  /// </summary>
  public List<AgentCountMapQuery> GetAgentCountMapQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentCountMapQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentCountMapQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Agent path map query by GlobalId. A new wrapper is constructed for every non-zero result.
  /// </summary>
  public AgentPathMapQuery GetAgentPathMapQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentPathMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    AgentPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Agent path map query by name. A zero native pointer comes back as null.
  /// </summary>
  public AgentPathMapQuery GetAgentPathMapQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetAgentPathMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists agent path map queries by copying size pointers into a managed array and wrapping them
  /// in order.
  /// </summary>
  public List<AgentPathMapQuery> GetAgentPathMapQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetAgentPathMapQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new AgentPathMapQuery(cPtr, true)).ToList();}

  /// <summary>
  /// Dynamic path map query by GlobalId. It is found through swigCPtr and wrapped with ownership.
  /// </summary>
  public DynamicPathMapQuery GetDynamicPathMapQuery(GlobalId globalId) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetDynamicPathMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    DynamicPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new DynamicPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name form of the dynamic path map lookup. The string reaches native code inside a SizedArray.
  /// </summary>
  public DynamicPathMapQuery GetDynamicPathMapQuery(string name) {
    IntPtr cPtr = massmotionPINVOKE.Project_GetDynamicPathMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    DynamicPathMapQuery ret = (cPtr == IntPtr.Zero) ? null : new DynamicPathMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists dynamic path map queries. An empty native array gives an empty list, and every other
  /// size gives one owning wrapper per pointer.
  /// </summary>
  public List<DynamicPathMapQuery> GetDynamicPathMapQueries() {massmotionPINVOKE.SizedArray cArrayRet = massmotionPINVOKE.Project_GetDynamicPathMapQueries(swigCPtr); if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();IntPtr[] csArrayRet = null; Array.Resize(ref csArrayRet, cArrayRet.size); Marshal.Copy(cArrayRet.items, csArrayRet, 0, cArrayRet.size); return csArrayRet.Select(cPtr => new DynamicPathMapQuery(cPtr, true)).ToList();}
}

}
