using System;
using System.Collections.Generic;
using Pellenex.MassMotion;

// Builds a small project, saves it, opens it again and lists what it holds.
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
reopened.Close();
Sdk.Fini();
