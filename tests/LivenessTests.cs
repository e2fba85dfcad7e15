/*
 * Tests the single-shot, multi-frame, multimodal and deepfake liveness detectors on Canvas images.
 * Each test expects exactly 0 for the flat, repeated or symmetric case and a higher score for the
 * varied one. Each test also runs a clone of its detector. The last test covers inputs that are
 * rejected with InvalidArgument.
 */
using System;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;
using Xunit;

namespace Ixmerex.Tests {

public class LivenessTests {
  // A depth image of the canvas: each gray value times 100.
  static Image16U Depth(Canvas canvas) {
    // Gray 255 becomes 25500, which fits in a ushort.
    ushort[] samples = Array.ConvertAll(canvas.Pixels, p => (ushort)(p * 100));
    GCHandle pin = GCHandle.Alloc(samples, GCHandleType.Pinned);
    try {
      return new Image16U(pin.AddrOfPinnedObject(), (uint)canvas.Width, (uint)canvas.Height, 1, (uint)canvas.Width);
    } finally {
      pin.Free();
    }
  }

  [Fact]
  public void SingleShotScoresATexturedFaceAboveAFlatOne() {
    // Two bright 4-pixel bands at x 8 and 16 lie over a gray-100 face; the flat face is the same
    // square without bands.
    using var textured = new Canvas(32, 32).Fill(8, 8, 16, 16, 100).Fill(8, 8, 4, 16, 250).Fill(16, 8, 4, 16, 250).ToImage();
    using var flat = new Canvas(32, 32).Fill(8, 8, 16, 16, 100).ToImage();
    using var face = new IRect(8, 8, 16, 16);
    using var detector = ISingleShotLivenessDetector.create(new ConfigManager(), SINGLE_SHOT_LIVENESS_DETECTOR_TYPE.DETECT_FRAMES);
    using var copy = detector.clone();
    Assert.Equal(0f, detector.process(flat, face));
    Assert.True(copy.process(textured, face) > 0.5f);
  }

  [Fact]
  public void MultiFrameScoresAFaceThatMovedAboveTwoEqualFrames() {
    using var before = new Canvas(48, 48).Fill(8, 8, 16, 16, 255).ToImage();
    // The square moves 12 pixels right between the frames, and the box covers the whole 48 x 48
    // image in both.
    using var after = new Canvas(48, 48).Fill(20, 8, 16, 16, 255).ToImage();
    using var box = new IRect(0, 0, 48, 48);
    using var detector = IMultiFrameLivenessDetector.create(new ConfigManager(), MULTI_FRAME_LIVENESS_DETECTOR_TYPE.ALG1);
    using var copy = detector.clone();
    Assert.Equal(0f, detector.process(before, box, before, box));
    Assert.True(copy.process(before, box, after, box) > 0.1f);
  }

  [Fact]
  public void MultimodalScoresVariedDepthAboveFlatDepthAndZeroDepthAtZero() {
    var canvas = new Canvas(32, 32, 80);
    using var color = canvas.ToImage();
    // Depth is 8000 except for an 8 x 16 patch at 2000; flat is 8000 everywhere and zero is 0
    // everywhere, while the same gray image fills both middle arguments.
    using var varied = Depth(new Canvas(32, 32, 80).Fill(8, 8, 8, 16, 20));
    using var flat = Depth(canvas);
    using var zero = Depth(new Canvas(32, 32));
    using var box = new FRect(4, 4, 24, 24);
    using var detector = ILivenessMultimodalDetector.create(new ConfigManager(), LIVENESS_MULTIMODAL_ALG.ALG1);
    using var copy = detector.clone();
    Assert.True(detector.process(box, color, color, varied) > 0.3f);
    Assert.Equal(0f, copy.process(box, color, color, flat));
    Assert.Equal(0f, detector.process(box, color, color, zero));
  }

  [Fact]
  public void DeepfakeScoresUnequalHalvesAboveAnEvenFace() {
    // Width 9: the middle column, brighter, counts in both halves of the even face.
    using var even = new Canvas(32, 32).Fill(8, 8, 9, 12, 60).Fill(12, 8, 1, 12, 255).ToImage();
    // In the unequal face the left 4 of 9 columns are bright and the rest are gray 60.
    using var unequal = new Canvas(32, 32).Fill(8, 8, 9, 12, 60).Fill(8, 8, 4, 12, 255).ToImage();
    using var face = new IRect(8, 8, 9, 12);
    using var detector = IDeepfakeDetector.create(new ConfigManager());
    using var copy = detector.clone();
    Assert.Equal(0f, detector.process(even, face));
    Assert.True(copy.process(unequal, face) > 0.5f);
  }

  [Fact]
  public void BadArgumentsGiveInvalidArgument() {
    using var image = new Canvas(32, 32, 80).ToImage();
    using var depth = Depth(new Canvas(32, 32, 80));
    // An FRect starting at (40, 40) lies outside the 32 x 32 images.
    using var outside = new FRect(40, 40, 8, 8);
    using var multimodal = ILivenessMultimodalDetector.create(new ConfigManager(), LIVENESS_MULTIMODAL_ALG.ALG1);
    Assert.Throws<InvalidArgument>(() => multimodal.process(outside, image, image, depth));
    using var noPixels = new Image8U();
    using var face = new IRect(0, 0, 8, 8);
    using var deepfake = IDeepfakeDetector.create(new ConfigManager(), DEEPFAKE_DETECTOR_TYPE.DEFAULT);
    Assert.Throws<InvalidArgument>(() => deepfake.process(noPixels, face));
    // An integer cast to the single-shot detector type is rejected at create.
    Assert.Throws<InvalidArgument>(() => ISingleShotLivenessDetector.create(new ConfigManager(), (SINGLE_SHOT_LIVENESS_DETECTOR_TYPE)6));
  }
}

}
