/*
 * Checks value types: Vec3d arithmetic and equality by components, the INVALID constants, GlobalId
 * round-trips through its string, and that translating a box mesh returns a new mesh and leaves
 * the original in place.
 */
using Pellenex.MassMotion;
using Xunit;

public class ValueTests {
  [Fact]
  public void VectorsComputeAndCompareByValue() {
    var v = new Vec3d(3, 4, 0);
    // A 3-4-5 triangle gives length 5, and normalizing gives length 1.
    Assert.Equal(5, v.GetLength(), 9);
    Assert.Equal(1, v.GetNormalized().GetLength(), 9);
    // X cross Y gives Z, and X dot Z is 0.
    Assert.Equal(new Vec3d(0, 0, 1), Vec3d.X_DIRECTION.Cross(Vec3d.Y_DIRECTION));
    Assert.Equal(0, Vec3d.X_DIRECTION.Dot(Vec3d.Z_DIRECTION));
    Assert.True(new Vec3d() == Vec3d.ZERO);
    Assert.NotEqual(new Vec3d(1, 2, 3), new Vec3d(1, 2, 4));
    Assert.False(Vec3d.INVALID.IsValid());
    var id = GlobalId.Generate();
    Assert.True(id.IsValid());
    Assert.False(GlobalId.INVALID.IsValid());
    // An id rebuilt from its string equals the original, while two generated ids differ.
    Assert.Equal(id, new GlobalId(id.GetString()));
    Assert.NotEqual(id, GlobalId.Generate());
  }

  [Fact]
  public void BoxMeshHasItsCornersFacesAndBounds() {
    var mesh = MeshGeometry.CreateBox(new Vec3d(0, 0, 0), new Vec3d(1, 2, 3));
    Assert.Equal(8, mesh.GetVertexCount());
    Assert.Equal(12, mesh.GetFaceCount());
    Assert.Equal(new Vec3d(1, 2, 3), mesh.GetBoundingBox().GetMax());
    var moved = mesh.TranslatedBy(new Vec3d(10, 0, 0));
    Assert.IsType<MeshGeometry>(moved);
    Assert.Equal(new Vec3d(10, 0, 0), moved.GetBoundingBox().GetMin());
    // The original box's minimum stays at the origin after TranslatedBy.
    Assert.Equal(new Vec3d(0, 0, 0), mesh.GetBoundingBox().GetMin());
  }
}
