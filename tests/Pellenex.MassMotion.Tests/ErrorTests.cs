/*
 * Checks that engine errors surface as ApplicationException and leave the bindings usable, so the
 * next call still returns its value.
 */
using Pellenex.MassMotion;
using Xunit;

public class ErrorTests {
  [Fact]
  public void EngineErrorsThrowAndTheNextCallWorks() {
    var mesh = MeshGeometry.CreateBox(new Vec3d(0, 0, 0), new Vec3d(1, 1, 1));
    // A box has vertices 0 to 7, so index 8 is one past the end.
    Assert.Throws<ApplicationException>(() => mesh.GetVertex(8));
    Assert.Equal(8, mesh.GetVertexCount());
    Assert.Throws<ApplicationException>(() => new AllOfFilter(new AllAgentsFilter(), null));
    Assert.Equal(2, new AllOfFilter(new AllAgentsFilter(), new AllAgentsFilter()).GetChildFilterCount());
  }
}
