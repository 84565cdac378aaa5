/*
 * Checks engine-wide settings between Init and Fini. Feature logging and the avatars path read
 * back as set. An existing folder is accepted as the install path, while a freshly named,
 * nonexistent one is refused.
 */
using Pellenex.MassMotion;
using Xunit;

public class EngineTests {
  [Fact]
  public void StartsAndKeepsItsSettings() {
    Assert.True(Sdk.Init());
    Sdk.SetOutputLevel(LogOutputLevel.ERROR);
    Sdk.SetFeatureLoggingEnabled(true);
    Assert.True(Sdk.IsFeatureLoggingEnabled());
    string folder = System.IO.Path.GetTempPath();
    Assert.True(Sdk.SetInstallPath(folder));
    Assert.Equal(folder, Sdk.GetInstallPath());
    Assert.False(Sdk.SetInstallPath(System.IO.Path.Combine(folder, Guid.NewGuid().ToString())));
    Sdk.SetAvatarsPath(folder);
    Assert.Equal(folder, Sdk.GetAvatarsPath());
    Sdk.Fini();
  }
}
