/*
 * Exposes creation of project objects (map, table and graph queries, geometry-backed objects,
 * events and elevator objects) and network-connectivity lookups as thin managed calls into the
 * native massmotionPINVOKE layer, with the project's own native handle swigCPtr as the receiver.
 * Every factory follows one sequence: marshal the name and any run id, geometry or list into
 * native arguments, call the native entry, wrap a non-zero returned pointer in a new managed
 * wrapper built with ownership argument true, then check SWIGPendingException and rethrow any
 * recorded error. A zero pointer becomes null rather than an exception. The connectivity lookups
 * instead receive a sized array of pointers and wrap each one as a GlobalId.
 */
namespace Pellenex.MassMotion
{

public partial class Project : global::System.IDisposable {
  /// <summary>
  /// Factory for a map query over one simulation run. The run is identified by simulationRunId, and
  /// what crosses into native code is that id's native handle from GlobalId.getCPtr, not the
  /// managed object.
  /// </summary>
  public StaticDistanceMapQuery CreateStaticDistanceMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    // The native entry fixes the argument order: project handle swigCPtr, then the name as a
    // SizedArray, then the run id handle. Every run-scoped factory below uses this same order.
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateStaticDistanceMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    // A zero pointer means no native object came back, and the caller receives null with no
    // exception for that case alone. Otherwise the wrapper is built with true as its
    // memory-ownership argument; in ProximityFilter, that flag decides whether Dispose deletes the
    // native object.
    StaticDistanceMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new StaticDistanceMapQuery(cPtr, true);
    // The pending-exception check comes after wrapping. When the native call recorded an error,
    // the exception from Retrieve is thrown and the wrapper just built is never returned to the
    // caller.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same marshal, call, wrap and check steps as the static distance map factory. Only the
  /// native entry point and wrapper type differ, so a change to that sequence has to be repeated in
  /// each factory.
  /// </summary>
  public AverageDensityMapQuery CreateAverageDensityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAverageDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AverageDensityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AverageDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callers chaining calls on the result need a null check, because a zero native pointer is
  /// reported only through a null return.
  /// </summary>
  public ExperiencedDensityMapQuery CreateExperiencedDensityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateExperiencedDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    ExperiencedDensityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new ExperiencedDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method fixes the wrapper type, and the returned pointer is not examined for a more
  /// specific type. ProximityFilter.Clone differs here, since it routes its pointer through
  /// instantiateConcreteAgentFilter.
  /// </summary>
  public InstantaneousDensityMapQuery CreateInstantaneousDensityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateInstantaneousDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    InstantaneousDensityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new InstantaneousDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Proximity counterpart of the instantaneous density factory above, taking the same name and run
  /// id arguments in the same order.
  /// </summary>
  public InstantaneousProximityMapQuery CreateInstantaneousProximityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateInstantaneousProximityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    InstantaneousProximityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new InstantaneousProximityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creation takes only a name and a run id, so nothing else about the query is fixed at this
  /// call.
  /// </summary>
  public MaxDensityMapQuery CreateMaxDensityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateMaxDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    MaxDensityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new MaxDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maximum proximity counterpart of CreateMaxDensityMapQuery, with identical argument marshalling
  /// and a null result on a zero pointer.
  /// </summary>
  public MaximumProximityMapQuery CreateMaximumProximityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateMaximumProximityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    MaximumProximityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new MaximumProximityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// On the managed side this differs from the average density factory only in the native entry it
  /// calls, so any difference between the two queries comes from native code.
  /// </summary>
  public NonZeroAverageDensityMapQuery CreateNonZeroAverageDensityMapQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateNonZeroAverageDensityMapQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    NonZeroAverageDensityMapQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new NonZeroAverageDensityMapQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First geometry-backed factory. The MeshGeometry is passed after the name, by its native handle
  /// from MeshGeometry.getCPtr, in the position the run id takes in the query factories.
  /// </summary>
  public Visual CreateVisual(string name, MeshGeometry geometry) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateVisual(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.MeshGeometry.getCPtr(geometry));
    Visual ret = (cPtr == global::System.IntPtr.Zero) ? null : new Visual(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only factory: the native call receives just the project handle and the name array, so
  /// nothing else given at this call shapes the created object.
  /// </summary>
  public Journey CreateJourney(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateJourney(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Journey ret = (cPtr == global::System.IntPtr.Zero) ? null : new Journey(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-argument shape as CreateJourney; a zero pointer from the native side comes back as
  /// null.
  /// </summary>
  public Evacuation CreateEvacuation(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateEvacuation(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Evacuation ret = (cPtr == global::System.IntPtr.Zero) ? null : new Evacuation(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The agent and elevator table queries further down are run-scoped, but this table query is
  /// created from a name alone, with no run id argument.
  /// </summary>
  public ServerSummaryTableQuery CreateServerSummaryTableQuery(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateServerSummaryTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    ServerSummaryTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new ServerSummaryTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only factory with the same null-on-zero result and post-call exception check as
  /// CreateJourney.
  /// </summary>
  public Circulate CreateCirculate(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateCirculate(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Circulate ret = (cPtr == global::System.IntPtr.Zero) ? null : new Circulate(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test, action and filter object factories here share the name-only shape, and each wraps
  /// its returned pointer in its own fixed wrapper type.
  /// </summary>
  public AgentTestObject CreateAgentTestObject(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTestObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentTestObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentTestObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentActionObject CreateAgentActionObject(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentActionObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentActionObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentActionObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an AgentFilterObject as a project object by name. This is a separate call from
  /// constructing an AgentFilter subclass such as ProximityFilter, whose constructors take no
  /// project.
  /// </summary>
  public AgentFilterObject CreateAgentFilterObject(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentFilterObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    AgentFilterObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentFilterObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh-backed like CreateVisual: name, then the MeshGeometry handle, with the same null result
  /// on a zero pointer.
  /// </summary>
  public Cordon CreateCordon(string name, MeshGeometry geometry) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateCordon(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.MeshGeometry.getCPtr(geometry));
    Cordon ret = (cPtr == global::System.IntPtr.Zero) ? null : new Cordon(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also mesh-backed; the geometry handle again goes after the name in the native call.
  /// </summary>
  public WaitSpace CreateWaitSpace(string name, MeshGeometry geometry) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateWaitSpace(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.MeshGeometry.getCPtr(geometry));
    WaitSpace ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaitSpace(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Timetable CreateTimetable(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTimetable(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Timetable ret = (cPtr == global::System.IntPtr.Zero) ? null : new Timetable(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationRun CreateSimulationRun(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateSimulationRun(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    SimulationRun ret = (cPtr == global::System.IntPtr.Zero) ? null : new SimulationRun(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a RectangleGeometry rather than a MeshGeometry. Its handle comes from
  /// RectangleGeometry.getCPtr and fills the same argument position.
  /// </summary>
  public Billboard CreateBillboard(string name, RectangleGeometry geometry) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateBillboard(swigCPtr, new massmotionPINVOKE.SizedArray(name), RectangleGeometry.getCPtr(geometry));
    Billboard ret = (cPtr == global::System.IntPtr.Zero) ? null : new Billboard(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-only factories from here to CreateRouteBank share one shape: project handle and name
  /// in, wrapper or null out, then the pending-exception check.
  /// </summary>
  public TriggerObject CreateTriggerObject(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTriggerObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    TriggerObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new TriggerObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GateAccess CreateGateAccess(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateGateAccess(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    GateAccess ret = (cPtr == global::System.IntPtr.Zero) ? null : new GateAccess(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transform CreateTransform(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTransform(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Transform ret = (cPtr == global::System.IntPtr.Zero) ? null : new Transform(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Perimeter CreatePerimeter(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreatePerimeter(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Perimeter ret = (cPtr == global::System.IntPtr.Zero) ? null : new Perimeter(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RouteBank CreateRouteBank(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateRouteBank(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    RouteBank ret = (cPtr == global::System.IntPtr.Zero) ? null : new RouteBank(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elevator table queries follow the run-scoped shape of the map queries: name, then the run id
  /// handle, then null on a zero pointer.
  /// </summary>
  public AgentElevatorTripTimeTableQuery CreateAgentElevatorTripTimeTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentElevatorTripTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AgentElevatorTripTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentElevatorTripTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentElevatorWaitTimeTableQuery CreateAgentElevatorWaitTimeTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentElevatorWaitTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AgentElevatorWaitTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentElevatorWaitTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorTimeWithoutServiceTableQuery CreateElevatorTimeWithoutServiceTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateElevatorTimeWithoutServiceTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    ElevatorTimeWithoutServiceTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElevatorTimeWithoutServiceTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Broadcast CreateBroadcast(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateBroadcast(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Broadcast ret = (cPtr == global::System.IntPtr.Zero) ? null : new Broadcast(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ServerAccess CreateServerAccess(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateServerAccess(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    ServerAccess ret = (cPtr == global::System.IntPtr.Zero) ? null : new ServerAccess(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Network CreateNetwork(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateNetwork(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Network ret = (cPtr == global::System.IntPtr.Zero) ? null : new Network(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TallyChange CreateTallyChange(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTallyChange(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    TallyChange ret = (cPtr == global::System.IntPtr.Zero) ? null : new TallyChange(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeObject CreateTimeObject(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTimeObject(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    TimeObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new TimeObject(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh-backed elevator factory. CreateElevatorBank below takes only a name, so elevators and
  /// banks are created separately and nothing in these calls links them.
  /// </summary>
  public Elevator CreateElevator(string name, MeshGeometry geometry) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateElevator(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.MeshGeometry.getCPtr(geometry));
    Elevator ret = (cPtr == global::System.IntPtr.Zero) ? null : new Elevator(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElevatorBank CreateElevatorBank(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateElevatorBank(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    ElevatorBank ret = (cPtr == global::System.IntPtr.Zero) ? null : new ElevatorBank(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-run overload. It reaches a different native entry from the list overload below, and C#
  /// picks between the two from the argument type at compile time.
  /// </summary>
  public TallyGraphQuery CreateTallyGraphQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTallyGraphQuery__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    TallyGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new TallyGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multi-run overload: SizedArray.FromObjects converts the list, taking each GlobalId's native
  /// handle through the selector. Each element in the list contributes its handle to the native
  /// array.
  /// </summary>
  public TallyGraphQuery CreateTallyGraphQuery(string name, global::System.Collections.Generic.List<GlobalId> simulationRunIds) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateTallyGraphQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name), massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(simulationRunIds, item => Pellenex.MassMotion.GlobalId.getCPtr(item).Handle));
    TallyGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new TallyGraphQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Run-scoped table query taking one run id. CreateTallyGraphQuery is the only factory in this
  /// class with a list overload for several runs.
  /// </summary>
  public AgentProcessChainTimeTableQuery CreateAgentProcessChainTimeTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentProcessChainTimeTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AgentProcessChainTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentProcessChainTimeTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentProximityTableQuery CreateAgentProximityTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentProximityTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AgentProximityTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentProximityTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The agent and elevator table queries take a run id, but this one takes only a name.
  /// </summary>
  public ExpectedDemandODCountTableQuery CreateExpectedDemandODCountTableQuery(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateExpectedDemandODCountTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    ExpectedDemandODCountTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new ExpectedDemandODCountTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentTimetableSummaryTableQuery CreateAgentTimetableSummaryTableQuery(string name, Pellenex.MassMotion.GlobalId simulationRunId) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateAgentTimetableSummaryTableQuery(swigCPtr, new massmotionPINVOKE.SizedArray(name), Pellenex.MassMotion.GlobalId.getCPtr(simulationRunId));
    AgentTimetableSummaryTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentTimetableSummaryTableQuery(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only vehicle factory with the common null result on a zero pointer.
  /// </summary>
  public Vehicle CreateVehicle(string name) {
    global::System.IntPtr cPtr = massmotionPINVOKE.Project_CreateVehicle(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    Vehicle ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vehicle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns ids of network objects linked to globalId in either direction. The native call hands
  /// back a SizedArray holding a count and a pointer to that many native pointers, and these become
  /// a list of new GlobalId wrappers.
  /// </summary>
  public global::System.Collections.Generic.List<GlobalId> GetNetworkObjectsConnectedToOrFrom(GlobalId globalId) {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Project_GetNetworkObjectsConnectedToOrFrom(swigCPtr, Pellenex.MassMotion.GlobalId.getCPtr(globalId));
    // The error check runs before size and items are read, so a failed call throws instead of
    // copying the array.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[ret.size];
    // Copies ret.size pointers from native memory into ptrs. For a size of 3, ptrs receives three
    // pointers; a size of 0 yields an empty list.
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, ptrs, 0, ret.size);
    // ToList forces every GlobalId to be built now rather than lazily, and each wrapper is
    // constructed with the ownership argument true.
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Uses the same copy-and-wrap steps as the either-direction lookup and differs only in its
  /// native entry, Project_GetNetworkObjectsConnectedTo.
  /// </summary>
  public global::System.Collections.Generic.List<GlobalId> GetNetworkObjectsConnectedTo(GlobalId globalId) {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Project_GetNetworkObjectsConnectedTo(swigCPtr, Pellenex.MassMotion.GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[ret.size];
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Third variant of the lookup. Only the native entry differs, so the three results differ only
  /// through native code, not through any filtering here.
  /// </summary>
  public global::System.Collections.Generic.List<GlobalId> GetNetworkObjectsConnectedFrom(GlobalId globalId) {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Project_GetNetworkObjectsConnectedFrom(swigCPtr, Pellenex.MassMotion.GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[ret.size];
    global::System.Runtime.InteropServices.Marshal.Copy(ret.items, ptrs, 0, ret.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Passes the file name and the handles of the given SimObjects to the native export. Nothing is
  /// returned, so a failure shows only through the pending-exception check.
  /// </summary>
  public void ExportGeometry(string fileName, global::System.Collections.Generic.List<SimObject> objects) {
  // FromObjects takes the native handle of each SimObject via SimObject.getCPtr, as the tally
  // graph overload does for run ids.
  massmotionPINVOKE.Project_ExportGeometry(swigCPtr, new massmotionPINVOKE.SizedArray(fileName), massmotionPINVOKE.SizedArray.FromObjects<SimObject>(objects, item => Pellenex.MassMotion.SimObject.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
