/*
 * Tests the default face detector and detection filter on Canvas images, where a bright region is
 * found as a face and scored by how much of its box is bright. Detector creates a fresh
 * ConfigManager on each call. The calls here pass detect an ROI, a minimum size, a maximum size
 * and a precision, in that order, each optional.
 */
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
    // Sorting by X keeps the assertions independent of the order detect returns; the square at
    // gray 200 still scores 1.
    faces.Sort((a, b) => a.X.CompareTo(b.X));
    Assert.Equal((5, 6, 10, 10, 1f), (faces[0].X, faces[0].Y, faces[0].W, faces[0].H, faces[0].Score));
    Assert.Equal((40, 20, 16, 12, 1f), (faces[1].X, faces[1].Y, faces[1].W, faces[1].H, faces[1].Score));
  }

  [Fact]
  public void RoiSizesAndPrecisionDropWhatTheyBound() {
    // A small square, a large one, and an L shape that fills half of its box.
    var canvas = new Canvas(80, 40).Fill(2, 2, 6, 6, 255).Fill(20, 2, 20, 20, 255);
    // The L shape at (50, 2) is a 20 x 10 bar over a 10 x 10 block, so its 20 x 20 box has 300 of
    // 400 pixels bright.
    canvas.Fill(50, 2, 20, 10, 255).Fill(50, 12, 10, 10, 255);
    using var image = canvas.ToImage();
    using var detector = Detector();

    // A 15 x 15 ROI at the origin holds only the 6 x 6 square at (2, 2); an ROI beyond the 80 x 40
    // image throws.
    var inRoi = detector.detect(image, new URect(0, 0, 15, 15));
    Assert.Equal(2, Assert.Single(inRoi).X);
    Assert.Throws<InvalidArgument>(() => detector.detect(image, new URect(100, 100, 5, 5)));
    // A 10 x 10 minimum drops the 6 x 6 square; a default URect and USize set no bound, and a 10 x
    // 10 maximum keeps only that square.
    var notSmall = detector.detect(image, null, new USize(10, 10));
    Assert.Equal(2, notSmall.Count);
    Assert.DoesNotContain(notSmall, face => face.X == 2);
    var onlySmall = detector.detect(image, new URect(), new USize(), new USize(10, 10));
    Assert.Equal(2, Assert.Single(onlySmall).X);
    // Precision 0.9 drops the L shape, whose fill is 0.75, and keeps the two full squares.
    var precise = detector.detect(image, null, null, null, 0.9f);
    Assert.Equal(2, precise.Count);
    Assert.DoesNotContain(precise, face => face.X == 50);
  }

  [Fact]
  public void DetectionWithBiasRaisesAPartialScoreByTheBias() {
    using var image = new Canvas(40, 40).Fill(10, 10, 20, 10, 255).Fill(10, 20, 10, 10, 255).ToImage();
    using var detector = Detector();
    // The L layout fills 300 of 400 box pixels, giving 0.75; with bias 0.5 the expected 0.875
    // equals 0.75 + 0.5 × (1 − 0.75), and without extra arguments detect_with_bias matches detect.
    IScoredRect plain = Assert.Single(detector.detect(image));
    IScoredRect biased = Assert.Single(detector.detect_with_bias(image, null, null, null, 0f, 0.5f));
    Assert.Equal(0.75f, plain.Score, 4);
    Assert.Equal(0.875f, biased.Score, 4);
    Assert.Equal(0.75f, Assert.Single(detector.detect_with_bias(image)).Score, 4);
  }

  [Fact]
  public void AnImageWithNoPixelsIsADetectionError() {
    using var detector = Detector();
    using var clone = detector.clone();
    // A cloned detector given an image with no pixels raises DetectionError.
    Assert.Throws<DetectionError>(() => clone.detect(new Image8U()));
  }

  [Fact]
  public void TheFilterScoresAHalfFilledBoxOneHalf() {
    using var image = new Canvas(20, 20).Fill(0, 0, 10, 20, 255).ToImage();
    using var filter = IDetectionFilter.create(new ConfigManager(), FD_FILTER_TYPE.DEFAULT);
    // The left 10 of 20 columns are bright, so the box is half filled; classify runs on a clone of
    // the filter.
    Assert.Equal(0.5f, filter.clone().classify(image, new IRect(0, 0, 20, 20)), 4);
  }
}

}
