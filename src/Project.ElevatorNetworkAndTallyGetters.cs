/*
 * Looks up objects held by the native MassMotion project and wraps them in managed proxy objects:
 * elevators, elevator banks, networks, tallies, triggers, broadcasts, gate and server accesses,
 * time objects, vehicles and several table and graph queries. Each kind has a lookup by GlobalId
 * and one by name, and all kinds but Vehicle also have a call that returns every object of that
 * kind. Every method passes the project's native handle swigCPtr to a massmotionPINVOKE entry
 * point, then checks SWIGPendingException so that an error raised on the native side surfaces as a
 * managed exception. Single lookups turn a zero pointer into null, while the list calls copy a
 * native pointer array into a List of new wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {
  public partial class Project : IDisposable {

    /// <summary>
    /// Resolves one elevator wait time table query by its GlobalId. The native call returns
    /// IntPtr.Zero when it yields no object, and that case becomes null rather than an exception,
    /// so callers must check for null. A non-zero pointer is wrapped with true as the SWIG proxy
    /// ownership flag, which ties the native object's lifetime to the new wrapper.
    /// </summary>
    public AgentElevatorWaitTimeTableQuery GetAgentElevatorWaitTimeTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentElevatorWaitTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      AgentElevatorWaitTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentElevatorWaitTimeTableQuery(cPtr, true);
      // SWIGPendingException holds an exception recorded by the native layer during the call.
      // Retrieve hands it back so it is thrown here, on the calling thread, instead of the method
      // returning a result.
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same lookup keyed by name. The string is packed into a massmotionPINVOKE.SizedArray before
    /// it crosses into native code, and a name that matches nothing gives null, just as an unknown
    /// GlobalId does.
    /// </summary>
    public AgentElevatorWaitTimeTableQuery GetAgentElevatorWaitTimeTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentElevatorWaitTimeTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      AgentElevatorWaitTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentElevatorWaitTimeTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns every elevator wait time table query in the project. Unlike the single lookups, this
    /// method checks for a pending exception before it reads the result, so the size and items of a
    /// failed call are never used.
    /// </summary>
    public List<AgentElevatorWaitTimeTableQuery> GetAgentElevatorWaitTimeTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetAgentElevatorWaitTimeTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      // Array.Resize on a null reference allocates a new array of the requested length. With size
      // 3, vector becomes three zeroed IntPtr slots ready for the copy. With size 0 it becomes an
      // empty array, and the method returns an empty list.
      Array.Resize(ref vector, sizedArray.size);
      // Copies size pointer-sized values starting at the native items address. With size 3 these
      // are entries 0, 1 and 2, and the returned list keeps them in that order.
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      // ToList forces the lazy Select, so all wrappers exist before the method returns. No element
      // is tested against IntPtr.Zero here. Each call builds new wrapper objects, so two calls
      // give distinct managed instances for the same native item.
      return vector.Select(cPtr => new AgentElevatorWaitTimeTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one elevator time-without-service table query by GlobalId. A zero pointer maps to
    /// null, and a pending native exception is thrown, as in the other single lookups.
    /// </summary>
    public ElevatorTimeWithoutServiceTableQuery GetElevatorTimeWithoutServiceTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevatorTimeWithoutServiceTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      ElevatorTimeWithoutServiceTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ElevatorTimeWithoutServiceTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed form of the same lookup; a name that matches no such query returns null.
    /// </summary>
    public ElevatorTimeWithoutServiceTableQuery GetElevatorTimeWithoutServiceTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevatorTimeWithoutServiceTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      ElevatorTimeWithoutServiceTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ElevatorTimeWithoutServiceTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Collects every elevator time-without-service table query with the same copy-and-wrap steps.
    /// The result is a managed List filled at call time, so objects added to the project afterwards
    /// do not appear in it.
    /// </summary>
    public List<ElevatorTimeWithoutServiceTableQuery> GetElevatorTimeWithoutServiceTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetElevatorTimeWithoutServiceTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new ElevatorTimeWithoutServiceTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one trigger object by GlobalId. Each call constructs its own TriggerObject with the
    /// ownership flag set, even when the same id is asked for twice.
    /// </summary>
    public TriggerObject GetTriggerObject(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTriggerObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      TriggerObject ret = (cPtr == IntPtr.Zero) ? null : new TriggerObject(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name lookup for trigger objects. A new SizedArray is built from the name on every call.
    /// </summary>
    public TriggerObject GetTriggerObject(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTriggerObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      TriggerObject ret = (cPtr == IntPtr.Zero) ? null : new TriggerObject(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lists all trigger objects. Each element is created with the same ownership flag that the
    /// single lookups use.
    /// </summary>
    public List<TriggerObject> GetTriggerObjects() {
      var sizedArray = massmotionPINVOKE.Project_GetTriggerObjects(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new TriggerObject(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one broadcast by GlobalId and returns null when the native side yields no pointer.
    /// </summary>
    public Broadcast GetBroadcast(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetBroadcast__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      Broadcast ret = (cPtr == IntPtr.Zero) ? null : new Broadcast(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed broadcast lookup, with the same null result for an unmatched name.
    /// </summary>
    public Broadcast GetBroadcast(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetBroadcast__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      Broadcast ret = (cPtr == IntPtr.Zero) ? null : new Broadcast(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all broadcasts. A native size of 0 returns an empty list rather than null, so
    /// callers can iterate over the result without a null check.
    /// </summary>
    public List<Broadcast> GetBroadcasts() {
      var sizedArray = massmotionPINVOKE.Project_GetBroadcasts(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new Broadcast(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one gate access by GlobalId. The native handle of the project, swigCPtr, is what
    /// scopes the search to this project.
    /// </summary>
    public GateAccess GetGateAccess(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetGateAccess__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      GateAccess ret = (cPtr == IntPtr.Zero) ? null : new GateAccess(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed gate access lookup; the result is null when no gate access has that name.
    /// </summary>
    public GateAccess GetGateAccess(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetGateAccess__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      GateAccess ret = (cPtr == IntPtr.Zero) ? null : new GateAccess(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all gate accesses. A negative size from the native side would make Array.Resize
    /// throw ArgumentOutOfRangeException before any copy takes place.
    /// </summary>
    public List<GateAccess> GetGateAccesses() {
      var sizedArray = massmotionPINVOKE.Project_GetGateAccesses(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new GateAccess(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one server access by GlobalId, following the null-on-zero rule.
    /// </summary>
    public ServerAccess GetServerAccess(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetServerAccess__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      ServerAccess ret = (cPtr == IntPtr.Zero) ? null : new ServerAccess(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed server access lookup.
    /// </summary>
    public ServerAccess GetServerAccess(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetServerAccess__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      ServerAccess ret = (cPtr == IntPtr.Zero) ? null : new ServerAccess(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all server accesses as new wrappers, in the order of the native pointer array.
    /// </summary>
    public List<ServerAccess> GetServerAccesses() {
      var sizedArray = massmotionPINVOKE.Project_GetServerAccesses(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new ServerAccess(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one network by GlobalId. The returned Network owns its native object through the
    /// ownership flag passed to its constructor.
    /// </summary>
    public Network GetNetwork(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetNetwork__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      Network ret = (cPtr == IntPtr.Zero) ? null : new Network(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed network lookup; the result is null for an unknown name.
    /// </summary>
    public Network GetNetwork(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetNetwork__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      Network ret = (cPtr == IntPtr.Zero) ? null : new Network(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all networks. Because ToList runs before the method returns, later changes to the
    /// native collection do not alter the list.
    /// </summary>
    public List<Network> GetNetworks() {
      var sizedArray = massmotionPINVOKE.Project_GetNetworks(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new Network(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one tally change by GlobalId; the result is null when nothing matches.
    /// </summary>
    public TallyChange GetTallyChange(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTallyChange__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      TallyChange ret = (cPtr == IntPtr.Zero) ? null : new TallyChange(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed tally change lookup.
    /// </summary>
    public TallyChange GetTallyChange(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTallyChange__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      TallyChange ret = (cPtr == IntPtr.Zero) ? null : new TallyChange(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all tally changes. For a size of 2 from the native side, two pointers are copied and
    /// two TallyChange wrappers are returned.
    /// </summary>
    public List<TallyChange> GetTallyChanges() {
      var sizedArray = massmotionPINVOKE.Project_GetTallyChanges(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new TallyChange(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one time object by GlobalId, following the same null and exception rules.
    /// </summary>
    public TimeObject GetTimeObject(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTimeObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      TimeObject ret = (cPtr == IntPtr.Zero) ? null : new TimeObject(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed time object lookup.
    /// </summary>
    public TimeObject GetTimeObject(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTimeObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      TimeObject ret = (cPtr == IntPtr.Zero) ? null : new TimeObject(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all time objects as fresh wrappers; it creates none when the native size is 0.
    /// </summary>
    public List<TimeObject> GetTimeObjects() {
      var sizedArray = massmotionPINVOKE.Project_GetTimeObjects(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new TimeObject(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one elevator by GlobalId. The exception check follows the wrapping, so a native
    /// error is thrown even when a pointer came back.
    /// </summary>
    public Elevator GetElevator(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevator__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      Elevator ret = (cPtr == IntPtr.Zero) ? null : new Elevator(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed elevator lookup; the result is null for an unmatched name.
    /// </summary>
    public Elevator GetElevator(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevator__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      Elevator ret = (cPtr == IntPtr.Zero) ? null : new Elevator(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all elevators through the copy-and-wrap steps. The list is filled eagerly, not
    /// lazily.
    /// </summary>
    public List<Elevator> GetElevators() {
      var sizedArray = massmotionPINVOKE.Project_GetElevators(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new Elevator(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one elevator bank by GlobalId.
    /// </summary>
    public ElevatorBank GetElevatorBank(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevatorBank__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      ElevatorBank ret = (cPtr == IntPtr.Zero) ? null : new ElevatorBank(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed elevator bank lookup, with null for no match.
    /// </summary>
    public ElevatorBank GetElevatorBank(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetElevatorBank__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      ElevatorBank ret = (cPtr == IntPtr.Zero) ? null : new ElevatorBank(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all elevator banks. Each element wraps one entry of the native pointer array, at the
    /// same index.
    /// </summary>
    public List<ElevatorBank> GetElevatorBanks() {
      var sizedArray = massmotionPINVOKE.Project_GetElevatorBanks(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new ElevatorBank(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one tally graph query by GlobalId.
    /// </summary>
    public TallyGraphQuery GetTallyGraphQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTallyGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      TallyGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new TallyGraphQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed tally graph query lookup.
    /// </summary>
    public TallyGraphQuery GetTallyGraphQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetTallyGraphQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      TallyGraphQuery ret = (cPtr == IntPtr.Zero) ? null : new TallyGraphQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all tally graph queries. The method checks for a pending exception before it sizes
    /// or copies anything.
    /// </summary>
    public List<TallyGraphQuery> GetTallyGraphQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetTallyGraphQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new TallyGraphQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one agent process chain time table query by GlobalId, with null when the native
    /// pointer is zero.
    /// </summary>
    public AgentProcessChainTimeTableQuery GetAgentProcessChainTimeTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentProcessChainTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      AgentProcessChainTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentProcessChainTimeTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed form of the agent process chain time table query lookup.
    /// </summary>
    public AgentProcessChainTimeTableQuery GetAgentProcessChainTimeTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentProcessChainTimeTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      AgentProcessChainTimeTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentProcessChainTimeTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all agent process chain time table queries as newly built wrappers.
    /// </summary>
    public List<AgentProcessChainTimeTableQuery> GetAgentProcessChainTimeTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetAgentProcessChainTimeTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new AgentProcessChainTimeTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one agent proximity table query by GlobalId.
    /// </summary>
    public AgentProximityTableQuery GetAgentProximityTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentProximityTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      AgentProximityTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentProximityTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed agent proximity table query lookup; the result is null for an unmatched name.
    /// </summary>
    public AgentProximityTableQuery GetAgentProximityTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentProximityTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      AgentProximityTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentProximityTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all agent proximity table queries in native order.
    /// </summary>
    public List<AgentProximityTableQuery> GetAgentProximityTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetAgentProximityTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new AgentProximityTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one agent timetable summary table query by GlobalId. Its list form sits further
    /// down, after the expected demand methods.
    /// </summary>
    public AgentTimetableSummaryTableQuery GetAgentTimetableSummaryTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTimetableSummaryTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      AgentTimetableSummaryTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTimetableSummaryTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed agent timetable summary table query lookup.
    /// </summary>
    public AgentTimetableSummaryTableQuery GetAgentTimetableSummaryTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTimetableSummaryTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      AgentTimetableSummaryTableQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTimetableSummaryTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Resolves one expected demand OD count table query by GlobalId, with null when nothing
    /// matches.
    /// </summary>
    public ExpectedDemandODCountTableQuery GetExpectedDemandODCountTableQuery(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetExpectedDemandODCountTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      ExpectedDemandODCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ExpectedDemandODCountTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed expected demand OD count table query lookup.
    /// </summary>
    public ExpectedDemandODCountTableQuery GetExpectedDemandODCountTableQuery(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetExpectedDemandODCountTableQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      ExpectedDemandODCountTableQuery ret = (cPtr == IntPtr.Zero) ? null : new ExpectedDemandODCountTableQuery(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns all expected demand OD count table queries through the same copy-and-wrap steps.
    /// </summary>
    public List<ExpectedDemandODCountTableQuery> GetExpectedDemandODCountTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetExpectedDemandODCountTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new ExpectedDemandODCountTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// List form for agent timetable summary table queries. It follows the same steps as the other
    /// list methods: check for an exception, size the array, copy the pointers, then wrap each one.
    /// </summary>
    public List<AgentTimetableSummaryTableQuery> GetAgentTimetableSummaryTableQueries() {
      var sizedArray = massmotionPINVOKE.Project_GetAgentTimetableSummaryTableQueries(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] vector = null;
      Array.Resize(ref vector, sizedArray.size);
      Marshal.Copy(sizedArray.items, vector, 0, sizedArray.size);
      return vector.Select(cPtr => new AgentTimetableSummaryTableQuery(cPtr, true)).ToList();
    }

    /// <summary>
    /// Resolves one vehicle by GlobalId. A zero pointer gives null, and a pending native exception
    /// is thrown.
    /// </summary>
    public Vehicle GetVehicle(GlobalId globalId) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetVehicle__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
      Vehicle ret = (cPtr == IntPtr.Zero) ? null : new Vehicle(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed vehicle lookup. Vehicles can be fetched only one at a time, by id or by name.
    /// </summary>
    public Vehicle GetVehicle(string name) {
      IntPtr cPtr = massmotionPINVOKE.Project_GetVehicle__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
      Vehicle ret = (cPtr == IntPtr.Zero) ? null : new Vehicle(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
