/*
 * Checks the marshaling layer: non-ASCII strings and empty lists survive the crossing, Dispose can
 * run twice, and == handles null on either side.
 */
using Pellenex.MassMotion;
using Xunit;

public class BindingTests {
  [Fact]
  public void StringsAndListsCrossIntact() {
    Assert.Equal("Gänge-日本", new GlobalId("Gänge-日本").GetString());
    Assert.Empty(new DiscreteDistribution(new List<double>(), new List<double>()).GetValues());
  }

  [Fact]
  public void DisposeTwiceAndNullComparisonAreSafe() {
    var v = new Vec3d(1, 2, 3);
    v.Dispose();
    v.Dispose();
    Vec3d none = null;
    Assert.True(none == null);
    Assert.False(new Vec3d(1, 2, 3) == none);
  }
}
