/*
 * Drives projects end to end: it creates scene objects from box meshes, saves and reopens files,
 * looks objects up by id, name and kind, groups them, configures elevators and captures a view
 * image. Each test starts from Project.Create. File-based tests write to temporary files in the
 * system temp folder.
 */
using Pellenex.MassMotion;
using Xunit;

public class ProjectTests {
  /// <summary>
  /// Builds a flat 1 by 1 footprint in x and z at the given corner, with y 0 at both ends.
  /// </summary>
  static MeshGeometry Box(double x, double z) => MeshGeometry.CreateBox(new Vec3d(x, 0, z), new Vec3d(x + 1, 0, z + 1));

  [Fact]
  public void SavedProjectOpensWithItsSettingsAndIds() {
    var project = Project.Create();
    project.SetFrameRate(10);
    project.SetDurationInSeconds(90);
    var ids = new[] { project.CreateFloor("Floor", Box(0, 0)).GetId(), project.CreatePortal("Gate", Box(5, 5)).GetId() };
    string file = System.IO.Path.GetTempFileName();
    project.Save(file);
    project.Close();
    // After Close the project's calls throw rather than returning stale values.
    Assert.Throws<ApplicationException>(() => project.GetFrameRate());

    var opened = Project.Open(file);
    Assert.Equal(10, opened.GetFrameRate());
    // A rate of 10 frames a second gives a frame length of 1 / 10 = 0.1 s.
    Assert.Equal(0.1, opened.GetFrameLength(), 9);
    Assert.Equal(90, opened.GetDurationInSeconds());
    // Object ids survive saving and reopening, in creation order.
    Assert.Equal(ids, opened.GetObjects().Select(o => o.GetId()));
    Assert.Equal(new Vec3d(5, 0, 5), opened.GetPortal("Gate").GetGeometry().GetBoundingBox().GetMin());
    Assert.Empty(opened.GetWarningsFromOpen());
  }

  [Fact]
  public void OpeningWhatIsNotAProjectFileThrows() {
    // Both a path that does not exist and a text file that is not a project throw.
    Assert.Throws<ApplicationException>(() => Project.Open(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString())));
    string file = System.IO.Path.GetTempFileName();
    System.IO.File.WriteAllText(file, "not a project");
    Assert.Throws<ApplicationException>(() => Project.Open(file));
  }

  [Fact]
  public void TimetableReadsItsFileAndKeepsItWhenSaved() {
    var project = Project.Create();
    var timetable = project.CreateTimetable("TT");
    string data = System.IO.Path.GetTempFileName(), file = System.IO.Path.GetTempFileName();
    System.IO.File.WriteAllText(data, "Id,Time\nA,60\n");
    timetable.SetDataFromFile(TimetableFileType.SCHEDULE, data, ',');
    // The missing path for GATE throws, and GATE data stays empty in the reopened project.
    Assert.Throws<ApplicationException>(() => timetable.SetDataFromFile(TimetableFileType.GATE, data + ".missing", ','));
    project.Save(file);
    var opened = Project.Open(file).GetTimetable("TT");
    // The reopened timetable keeps both the source file name and the file's text as it was loaded.
    Assert.Equal(data, opened.GetFileName(TimetableFileType.SCHEDULE));
    Assert.Equal("Id,Time\nA,60\n", opened.GetData(TimetableFileType.SCHEDULE));
    Assert.Equal("", opened.GetData(TimetableFileType.GATE));
  }

  [Fact]
  public void SceneObjectsAreFoundByIdNameAndKind() {
    var project = Project.Create();
    var floor = project.CreateFloor("Floor", Box(0, 0));
    var stair = project.CreateStair("Stair", Box(2, 0));
    var portal = project.CreatePortal("Gate", Box(4, 0));
    Assert.Equal("Floor", project.GetFloor(floor.GetId()).GetName());
    Assert.Equal(stair.GetId(), project.GetStair("Stair").GetId());
    Assert.IsType<Portal>(project.GetObject(portal.GetId()));
    // The floor and the stair count as walkable and the portal does not, listed in creation order.
    Assert.Equal(new[] { "Floor", "Stair" }, project.GetWalkableObjects().Select(o => o.GetName()));
    Assert.Equal(3, project.GetSceneObjects().Count);
    // A taken name gets 1 appended; a free name comes back unchanged.
    Assert.Equal("Gate1", project.FindNextUniqueName("Gate"));
    Assert.Equal("Hall", project.FindNextUniqueName("Hall"));
    floor.Translate(new Vec3d(0, 3, 0));
    // Translating by 3 in y moves the bounding box minimum from 0 to 3.
    Assert.Equal(3, floor.GetGeometry().GetBoundingBox().GetYMin());
    project.RemoveAndDeleteObject(stair.GetId());
    Assert.False(project.HasObject("Stair"));
    Assert.Single(project.GetWalkableObjects());
  }

  [Fact]
  public void LookupsThatMissGiveNullAndListsHoldOnlyTheirKind() {
    var project = Project.Create();
    var floor = project.CreateFloor("Floor", Box(0, 0));
    project.CreatePortal("Gate", Box(4, 0));
    // A lookup by an id or name that belongs to another kind returns null instead of throwing.
    Assert.Null(project.GetPortal(floor.GetId()));
    Assert.Null(project.GetFloor("Gate"));
    Assert.Null(project.GetObject(GlobalId.Generate()));
    Assert.Equal(new[] { "Gate" }, project.GetPortals().Select(p => p.GetName()));
    Assert.Equal(new[] { "Floor" }, project.GetFloors().Select(p => p.GetName()));
    // An empty name is not a valid object name.
    Assert.False(SimObject.S_IsValidName(""));
  }

  [Fact]
  public void GroupsHoldTheirMembersAndHideThem() {
    var project = Project.Create();
    var a = project.CreatePortal("A", Box(0, 0));
    var b = project.CreatePortal("B", Box(2, 0));
    var group = project.CreateCollection("Group", new List<GlobalId> { a.GetId() });
    group.AddItem(b.GetId());
    Assert.True(group.HasItem(b.GetId()));
    group.RemoveItem(a.GetId());
    // The group was created with A, then B was added and A removed, leaving only B.
    Assert.Equal(new[] { b.GetId() }, group.GetItems());
    group.HideItems();
    Assert.False(b.IsVisible());
    // HideItems affects only current members, so A, removed earlier, stays visible.
    Assert.True(a.IsVisible());
  }

  [Fact]
  public void ElevatorOperationComesBackAsItsKind() {
    var project = Project.Create();
    var floor = project.CreateFloor("Floor", Box(0, 0));
    var elevator = project.CreateElevator("Lift", MeshGeometry.CreateBox(new Vec3d(0, 0, 0), new Vec3d(2, 3, 2)));
    var floors = new List<GlobalId> { floor.GetId() };
    // default(ElevatorVisitingOrder) is the enum's zero value.
    elevator.SetElevatorOperation(new ShuttleElevatorOperation(floors, default(ElevatorVisitingOrder), floors));
    var operation = Assert.IsType<ShuttleElevatorOperation>(elevator.GetElevatorOperation());
    Assert.Equal(floors, operation.GetBoardingFloors());
    elevator.SetTwoWayFloors(floors, new List<GlobalId>());
    // The first list given to SetTwoWayFloors is what GetBallFloors returns.
    Assert.Equal(floors, elevator.GetBallFloors());
  }

  [Fact]
  public void ViewCapturesAnImageAndSelectionToggles() {
    var project = Project.Create();
    var floor = project.CreateFloor("Floor", Box(0, 0));
    var view = View.CreateFrom(project);
    view.SetResolution(32, 16);
    string file = System.IO.Path.GetTempFileName();
    view.CaptureImage(file);
    byte[] image = System.IO.File.ReadAllBytes(file);
    // Reads the width and height as 32-bit integers at byte offsets 18 and 22, where a BMP header
    // stores them.
    Assert.Equal((32, 16), (BitConverter.ToInt32(image, 18), BitConverter.ToInt32(image, 22)));
    var selection = project.GetSelection();
    selection.Toggle(floor.GetId());
    Assert.True(selection.IsSelected(floor.GetId()));
    Assert.Equal("Floor", selection.GetSelectedObjects().Single().GetName());
    selection.Toggle(floor.GetId());
    // A second Toggle deselects, leaving the selection empty.
    Assert.True(selection.IsEmpty());
  }
}
