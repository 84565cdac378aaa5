/*
 * Runs one short simulation with scripted agents and checks what it recorded: the database frames
 * and positions, plus table, graph and map queries evaluated over the run. Run builds the scenario
 * and asserts each step's effects. Every test calls it for its own project and database file.
 */
using Pellenex.MassMotion;
using Xunit;

public class SimulationTests {
  // A 4 s run at 5 frames a second: one agent stays on the floor, one starts at the gate,
  // spends frame 1 at (8.5, 0, 2.5) and exits in frame 2.
  static (Project project, SimulationRun run, Floor floor, string database) Run() {
    var project = Project.Create();
    project.SetFrameRate(5);
    project.SetDurationInSeconds(4);
    // The floor spans 10 by 4 in x and z, and the gate is a 1 by 1 square at x 0 to 1, z 1 to 2.
    var floor = project.CreateFloor("Floor", MeshGeometry.CreateBox(new Vec3d(0, 0, 0), new Vec3d(10, 0, 4)));
    var gate = project.CreatePortal("Gate", MeshGeometry.CreateBox(new Vec3d(0, 0, 1), new Vec3d(1, 0, 2)));
    string database = System.IO.Path.GetTempFileName();
    var simulation = Simulation.Create(project, "Run", database);
    var walker = simulation.RequestNewAgent(gate.GetId());
    simulation.RequestNewAgent(floor.GetId());
    Assert.Equal(2, simulation.Step().GetCreatedAgents().Count);
    // Both agents, including the one requested at the gate, count as being on the floor after the
    // first step.
    Assert.Equal(2, simulation.GetPopulation(floor.GetId()));
    walker.MoveTo(new Vec3d(8.5, 0, 2.5));
    simulation.Step();
    walker.ExitSimulation();
    // ExitSimulation takes effect on the next Step, which reports the walker as deleted.
    Assert.Equal(new[] { walker.GetId() }, simulation.Step().GetDeletedAgents().Select(a => a.GetId()));
    Assert.False(walker.Exists());
    while (!simulation.IsDone()) simulation.Step();
    // Four seconds at 5 frames a second is 20 frames.
    Assert.Equal(20, simulation.GetCurrentFrame());
    Assert.Equal("00:00:04", simulation.GetClock().GetCurrentTimeString());
    return (project, project.GetSimulationRun("Run"), floor, database);
  }

  [Fact]
  public void RunRecordsItsFramesInTheDatabase() {
    var (_, run, floor, file) = Run();
    Assert.Equal(file, run.GetDatabaseFileName());
    var database = Database.Open(file);
    Assert.Equal(2, database.GetAgentCount());
    // The database holds 20 frames, numbered 0 to 19. Agent 1, the walker, appears only in frames
    // 0 and 1.
    Assert.Equal((0, 19), (database.GetFirstFrame(), database.GetLastFrame()));
    Assert.Equal((0, 1), (database.GetAgentFirstFrame(1), database.GetAgentLastFrame(1)));
    Assert.Equal(new Vec3d(8.5, 0, 2.5), database.GetFrameData(1).Single(a => a.GetAgentId() == 1).GetPosition());
    // By frame 10 only the agent that stays on the floor remains.
    Assert.Equal(1, database.GetFloorPopulation(floor.GetId(), 10));
  }

  [Fact]
  public void QueriesEvaluateTheRecordedAgents() {
    var (project, run, floor, _) = Run();
    var table = project.CreateAgentSummaryTableQuery("Agents", run.GetId()).Evaluate();
    // The rows are labelled by agent id.
    Assert.Equal(new[] { "1", "2" }, Enumerable.Range(0, table.GetRowCount()).Select(table.GetRowLabel));
    Assert.Equal(0.2, table.GetDoubleValue(0, 1), 9);

    var graph = project.CreatePopulationCountGraphQuery("Population", run.GetId()).Evaluate();
    Assert.Equal("Population", graph.GetTitle());
    var counts = graph.GetSeries().Single().GetValues();
    Assert.Equal(20, counts.Count);
    // The series has 20 points. The first point is at x 0 with both agents present, and by the
    // third point the walker has gone, leaving 1.
    Assert.Equal((0.0, 2.0, 1.0), (counts[0].GetX(), counts[0].GetZ(), counts[2].GetZ()));
    string csv = System.IO.Path.GetTempFileName();
    graph.ExportCsv(csv);
    // The first line after the header is the first point written as x and value.
    Assert.Equal("0,2", System.IO.File.ReadAllLines(csv)[1]);

    var map = project.CreateAgentCountMapQuery("Density", run.GetId()).Evaluate().Single().AsMap2d().AsValueMap2d();
    Assert.Equal(floor.GetId(), map.GetSurfaceId());
    // A 10 by 4 pixel map over the 10 by 4 floor gives one pixel per unit square.
    Assert.Equal((10, 4), (map.GetXPixelCount(), map.GetYPixelCount()));
    Assert.Equal(1, map.GetValueAtPosition(new Vec3d(5.5, 0, 2.5)), 9);
    // Pixel (8, 2) covers (8.5, 0, 2.5), where the walker spent one of the 20 frames: 1 / 20 =
    // 0.05.
    Assert.Equal(0.05, map.GetValueAtPixel(8, 2), 9);
  }

  [Fact]
  public void RunsAndDatabasesThatAreNotThereThrow() {
    var project = Project.Create();
    // Each of these throws: a simulation for an id with no run, a database path that does not
    // exist, and a query on a run that was never simulated.
    Assert.Throws<ApplicationException>(() => Simulation.Create(project, GlobalId.Generate()));
    Assert.Throws<ApplicationException>(() => Database.Open(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString())));
    var run = project.CreateSimulationRun("Not run");
    Assert.Throws<ApplicationException>(() => project.CreatePopulationCountGraphQuery("Population", run.GetId()).Evaluate());
  }
}
