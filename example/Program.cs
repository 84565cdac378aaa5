/*
 * Runs one engine session between Sdk.Init and Sdk.Fini. The project is closed after saving, and
 * the run uses the copy read back from the file, so what the listing shows is what gets simulated.
 * The results path fixed before Simulation.Create is the one the database and CSV steps read
 * later.
 */
using System;
using System.Collections.Generic;
using Pellenex.MassMotion;

// Builds a small project, saves it, opens it again and lists what it holds; then runs it with
// two agents and prints a population graph of the run, read from its results database.
// Usage: dotnet run --project example [project file]
string file = args.Length > 0 ? args[0] : System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example.mmproj");

Sdk.Init();
Project project = Project.Create();
project.CreateFloor("Concourse", MeshGeometry.CreateBox(new Vec3d(0, 0, 0), new Vec3d(40, 0, 20)));
Portal entry = project.CreatePortal("Entry", MeshGeometry.CreateBox(new Vec3d(0, 0, 8), new Vec3d(1, 0, 12)));
Portal exit = project.CreatePortal("Exit", MeshGeometry.CreateBox(new Vec3d(39, 0, 8), new Vec3d(40, 0, 12)));
Journey journey = project.CreateJourney("Entry to exit");
journey.SetPopulationSource(new CountPopulationSource(new List<GlobalId> { entry.GetId() }, new List<GlobalId> { exit.GetId() }, 100));
project.Save(file);
project.Close();

Project reopened = Project.Open(file);
Console.WriteLine("Objects in " + file + ":");
foreach (SimObject o in reopened.GetObjects())
  Console.WriteLine("  " + o.GetTypeId() + " " + o.GetName() + " " + o.GetId().GetString());

reopened.SetFrameRate(2);
reopened.SetDurationInSeconds(5);
// For example.mmproj this gives example.mmproj.results, and ChangeExtension later turns that into
// example.mmproj.csv.
string results = file + ".results";
Simulation simulation = Simulation.Create(reopened, "Run", results);
GlobalId entryId = reopened.GetPortal("Entry").GetId();
Agent walker = simulation.RequestNewAgent(entryId);
simulation.RequestNewAgent(entryId);
simulation.Step();
// The Exit box spans (39,0,8) to (40,0,12), so its centre is (39.5,0,10).
walker.MoveTo(reopened.GetPortal("Exit").GetGeometry().GetBoundingBox().GetCenter());
simulation.Step();
walker.ExitSimulation();
// Steps until the engine reports the run finished; only walker was moved and removed by hand.
while (!simulation.IsDone())
  simulation.Step();

Database database = Database.Open(results);
Console.WriteLine("Agents recorded in " + results + ": " + database.GetAgentCount());
// The run name must match the one passed to Simulation.Create.
Graph graph = reopened.CreatePopulationCountGraphQuery("Population", reopened.GetSimulationRun("Run").GetId()).Evaluate();
string csv = System.IO.Path.ChangeExtension(results, ".csv");
graph.ExportCsv(csv);
Console.WriteLine(graph.GetTitle() + " (" + csv + "):");
Console.Write(System.IO.File.ReadAllText(csv));
reopened.Close();
Sdk.Fini();
