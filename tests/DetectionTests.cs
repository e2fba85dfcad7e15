using System.Collections.Generic;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;
using Xunit;

namespace Ixmerex.Tests {

public class DetectionTests {
  static IDetector Detector() => IDetector.create(new ConfigManager(), DETECTOR_TYPE.DEFAULT);

  [Fact]
  public void TwoBrightSquaresGiveTwoBoxesAtTheirPlaces() {
    using var image = new Canvas(64, 48).Fill(5, 6, 10, 10, 255).Fill(40, 20, 16, 12, 200).ToImage();
    using var detector = Detector();
    List<IScoredRect> faces = detector.detect(image);
    Assert.Equal(2, faces.Count);
    faces.Sort((a, b) => a.X.CompareTo(b.X));
    Assert.Equal((5, 6, 10, 10, 1f), (faces[0].X, faces[0].Y, faces[0].W, faces[0].H, faces[0].Score));
    Assert.Equal((40, 20, 16, 12, 1f), (faces[1].X, faces[1].Y, faces[1].W, faces[1].H, faces[1].Score));
  }
}

}
