/*
 * Checks that a ConfigManager loads from a file, can be copied, builds a detector from the copy
 * and reports a non-empty version, and that a path with no file raises ConfigError.
 */
using System.IO;
using Ixmerex.FaceSdk;
using Xunit;

namespace Ixmerex.Tests {

public class ConfigurationTests {
  [Fact]
  public void AConfigurationLoadsFromAFileAndCopies() {
    string path = Path.GetTempFileName();
    File.WriteAllText(path, "detector = default\n");
    // The temporary file is deleted in finally even when an assertion fails.
    try {
      using var config = new ConfigManager(path);
      using var copy = new ConfigManager(config);
      using var detector = IDetector.create(copy, DETECTOR_TYPE.ALG2);
      Assert.NotNull(detector);
      Assert.False(string.IsNullOrEmpty(ConfigManager.Version()));
    } finally {
      File.Delete(path);
    }
  }

  [Fact]
  public void AMissingConfigurationIsAConfigError() {
    Assert.Throws<ConfigError>(() => new ConfigManager(Path.Combine(Path.GetTempPath(), "no-such-config-here")));
  }
}

}
