/*
 * Exercises the attribute, demographics, emotion, eye-closeness, face-mask, gaze, gaze-calibration
 * and seat-belt classifiers on gray Canvas images. The tests pin down which region of the face
 * each classifier reads and which inputs it rejects with InvalidArgument. Each classifier is built
 * from the shared Config, and images, boxes and results are disposed through using declarations.
 * Expected labels depend on how bright the pixels under a region are, so moving a Fill changes
 * which label a test expects.
 */
using System.Collections.Generic;
using System.Linq;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;
using Xunit;
using Main = Ixmerex.FaceSdk.Main;

namespace Ixmerex.Tests {

public class ClassifierTests {
  /// <summary>
  /// One configuration is shared by every test in the class and is never disposed, so it lives for
  /// the whole test run.
  /// </summary>
  static readonly ConfigManager Config = new ConfigManager();

  // Eyes at (10, 10) and (30, 10), mouth at (20, 30), nose at (20, 20): squares of side 5 around them.
  static FPoint[] Points() {
    // Only the four named landmarks are set; any other slot in the array keeps its default value.
    var points = new FPoint[Main.FACE_FEATURES_NUM];
    points[Main.LEFT_EYE] = new FPoint(10, 10);
    points[Main.RIGHT_EYE] = new FPoint(30, 10);
    points[Main.MOUTH] = new FPoint(20, 30);
    points[Main.NOSE] = new FPoint(20, 20);
    return points;
  }

  [Fact]
  public void ADarkAndABrightFaceGetDifferentAttributes() {
    // Uniform images at gray 20 and 235 with a box over the whole 40 x 40 picture, so every
    // attribute sees a single brightness.
    using var dark = new Canvas(40, 40, 20).ToImage();
    using var bright = new Canvas(40, 40, 235).ToImage();
    using var box = new IRect(0, 0, 40, 40);
    using var classifier = IAttributes.create(Config, ATTRIBUTES_TYPE.DEFAULT);
    using var a = classifier.classify(dark, box);
    using var b = classifier.classify(bright, box);
    Assert.Equal((Attributes.GLASSES.DARK, Attributes.HEADWEAR.B_CAP), (a.glasses.value, a.headwear.value));
    Assert.Equal((Attributes.GLASSES.USUAL, Attributes.HEADWEAR.NO), (b.glasses.value, b.headwear.value));
    Assert.NotEqual(a.facial_hair.value, b.facial_hair.value);
    Assert.NotEqual(a.hair_color.value, b.hair_color.value);
    Assert.NotEqual(a.hair_type.value, b.hair_type.value);
    // Each probability vector of the bright result must sum to 1 to four decimal places.
    foreach (var probs in new[] { b.glasses.probs, b.facial_hair.probs, b.hair_color.probs, b.hair_type.probs, b.headwear.probs })
      Assert.Equal(1, probs.Sum(), 4);
    // Probability arrays have one entry per type, as counted by GLASSES_TYPES and HEADWEAR_TYPES.
    Assert.Equal(Attributes.GLASSES_TYPES, a.glasses.probs.Length);
    Assert.Equal(Attributes.HEADWEAR_TYPES, a.headwear.probs.Length);
  }

  [Fact]
  public void EachAttributeReadsItsOwnPartOfTheFace() {
    // Bright top quarter over a dark face: glasses see half bright, facial hair none.
    using var image = new Canvas(40, 40).Fill(0, 0, 40, 10, 255).ToImage();
    using var box = new IRect(0, 0, 40, 40);
    // ALG2 is used here, and the expected labels hold for an image whose rows 0 to 9 are bright.
    using var classifier = IAttributes.create(Config, ATTRIBUTES_TYPE.ALG2);
    using var result = classifier.classify(image, box);
    Assert.Equal(Attributes.GLASSES.NONE, result.glasses.value);
    Assert.Equal(Attributes.FACIAL_HAIR.BEARD, result.facial_hair.value);
    Assert.Equal(Attributes.HAIR_COLOR.BROWN, result.hair_color.value);
    Assert.Equal(Attributes.HAIR_TYPE.LONG, result.hair_type.value);
  }

  [Fact]
  public void ARequestLeavesTheUnrequestedAttributesUnknown() {
    using var image = new Canvas(40, 40, 235).ToImage();
    using var box = new IRect(0, 0, 40, 40);
    // Only Glasses is requested, so facial hair must come back UNKNOWN with every probability 0.
    using var request = new IAttributes.Request { Glasses = true };
    using var all = IAttributes.create(Config, ATTRIBUTES_TYPE.DEFAULT);
    using var asked = all.classify(image, box, request);
    Assert.Equal(Attributes.GLASSES.USUAL, asked.glasses.value);
    Assert.Equal(Attributes.FACIAL_HAIR.UNKNOWN, asked.facial_hair.value);
    Assert.All(asked.facial_hair.probs, p => Assert.Equal(0, p));
    // The Request given to create serves classify without one, in clones too.
    using var some = IAttributes.create(Config, ATTRIBUTES_TYPE.DEFAULT, request);
    using var clone = some.clone();
    using var kept = clone.classify(image, box);
    Assert.Equal((Attributes.GLASSES.USUAL, Attributes.HEADWEAR.UNKNOWN), (kept.glasses.value, kept.headwear.value));
  }

  [Fact]
  public void DemographicsFollowTheFacesBrightness() {
    // One image is gray 51 across the whole box, the other has its top 20 rows at 255 over black;
    // ages are compared to three decimals.
    using var dark = new Canvas(40, 40, 51).ToImage();
    using var brightTop = new Canvas(40, 40).Fill(0, 0, 40, 20, 255).ToImage();
    using var box = new IRect(0, 0, 40, 40);
    using var classifier = IDemographics.create(Config, DEMOGRAPHICS_TYPE.ALG3);
    using var a = classifier.classify(dark, box);
    using var b = classifier.classify(brightTop, box);
    Assert.Equal(20, a.age.value, 3);
    Assert.Equal((Demographics.GENDER.FEMALE, Demographics.ETHNICITY.BLACK), (a.gender.value, a.ethnicity.value));
    Assert.Equal(50, b.age.value, 3);
    Assert.Equal((Demographics.GENDER.MALE, Demographics.ETHNICITY.EAST_INDIAN), (b.gender.value, b.ethnicity.value));
    Assert.Equal(1, b.ethnicity.probs.Sum(), 4);
  }

  [Fact]
  public void EmotionsFollowTheBrightnessAroundTheMouth() {
    // A 10 x 10 square at (15, 25) covers the mouth landmark at (20, 30): bright on black in one
    // image, dark on white in the other.
    using var brightMouth = new Canvas(40, 40).Fill(15, 25, 10, 10, 255).ToImage();
    using var darkMouth = new Canvas(40, 40, 255).Fill(15, 25, 10, 10, 0).ToImage();
    using var classifier = IEmotions.create(Config, EMOTIONS_ALG.HAPPINESS_ONLY);
    using var a = classifier.classify(brightMouth, Points());
    using var b = classifier.classify(darkMouth, Points());
    Assert.Equal(Emotions.Type.SURPRISE, a.value);
    Assert.Equal(Emotions.Type.ANGER, b.value);
    Assert.Equal(Emotions.TYPES_COUNT, b.probs.Length);
    // Passing only the first three landmarks instead of the full array from Points is rejected.
    Assert.Throws<InvalidArgument>(() => classifier.classify(brightMouth, Points().Take(3).ToArray()));
  }

  [Fact]
  public void EyesClosenessGivesEachEyeItsOwnValue() {
    // The dark square at (5, 5) covers the left eye at (10, 10) and the bright one at (25, 5)
    // covers the right eye at (30, 10), on a 128 background.
    using var image = new Canvas(40, 40, 128).Fill(5, 5, 10, 10, 0).Fill(25, 5, 10, 10, 255).ToImage();
    using var classifier = IEyesClosenessClassifier.create(Config, EYES_CLASSIFIER_TYPE.DEFAULT);
    using var eyes = classifier.classify(image, Points());
    using var both = classifier.classify(image, Points(), EYES_CLASSIFIER_CONFIG.BOTH);
    // The dark eye region gives 1 and the bright one 0, both with the default config and with
    // EYES_CLASSIFIER_CONFIG.BOTH.
    Assert.Equal((1f, 0f), (eyes.left, eyes.right));
    Assert.Equal((1f, 0f), (both.left, both.right));
    // One landmark more than the array from Points is rejected as well.
    Assert.Throws<InvalidArgument>(() => classifier.classify(image, Points().Append(new FPoint(1, 1)).ToArray()));
  }

  [Fact]
  public void FaceMaskFollowsTheLowerHalf() {
    // Each image is bright in exactly one half: rows 0 to 19 in the first, rows 20 to 39 in the
    // second.
    using var darkLower = new Canvas(40, 40).Fill(0, 0, 40, 20, 255).ToImage();
    using var brightLower = new Canvas(40, 40).Fill(0, 20, 40, 20, 255).ToImage();
    using var box = new IRect(0, 0, 40, 40);
    using var classifier = IFaceMaskClassifier.create(Config, FACE_MASK_ALG.DEFAULT);
    using var a = classifier.classify(darkLower, box);
    using var b = classifier.classify(brightLower, box);
    Assert.Equal(FaceMaskEstimation.Type.NO_MASK, a.value);
    Assert.Equal(FaceMaskEstimation.Type.OTHER_MASK, b.value);
    Assert.Equal(1, b.probs.Sum(), 4);
  }

  [Fact]
  public void GazeTurnsTowardsTheBrighterSide() {
    // A 40 x 20 face at (10, 10) with its lower right quarter bright.
    using var image = new Canvas(60, 40).Fill(30, 20, 20, 10, 255).ToImage();
    // The box spans x 10 to 50 and y 10 to 30, so the fill at (30, 20, 20, 10) is exactly its
    // lower right quarter.
    using var box = new IRect(10, 10, 40, 20);
    using var estimator = IGazeEstimator.create(Config, GAZE_ESTIMATION_ALGORITHM.ANGLE_1);
    using var gaze = estimator.estimate(image, box);
    // Both gaze components are expected at 0.5 to four decimals.
    Assert.Equal(0.5f, gaze.x, 4);
    Assert.Equal(0.5f, gaze.y, 4);
  }

  [Fact]
  public void GazeCalibrationMapsRawGazeOntoTheDesiredLine() {
    using var calibration = IGazeCalibration.create(Config);
    using var raw = new Gaze(0.5, 0.5);
    // Before configure is called, apply returns the gaze unchanged.
    using (var same = calibration.apply(raw))
      Assert.Equal((0.5f, 0.5f), (same.x, same.y));
    // desired x = 2 * raw + 1, desired y = -raw - 1
    var rawValues = new List<Gaze> { new Gaze(0, 0), new Gaze(1, 1), new Gaze(2, 2) };
    var desired = new List<Gaze> { new Gaze(1, -1), new Gaze(3, -2), new Gaze(5, -3) };
    // Three collinear pairs fix both lines, so raw 0.5 maps to 2 × 0.5 + 1 = 2 for x and −0.5 − 1
    // = −1.5 for y.
    calibration.configure(rawValues, desired);
    using var mapped = calibration.apply(raw);
    Assert.Equal(2f, mapped.x, 4);
    Assert.Equal(-1.5f, mapped.y, 4);
    // Lists of unequal length, a single pair, and raw values that repeat the same gaze must all be
    // rejected.
    Assert.Throws<InvalidArgument>(() => calibration.configure(rawValues, desired.Take(2).ToList()));
    Assert.Throws<InvalidArgument>(() => calibration.configure(rawValues.Take(1).ToList(), desired.Take(1).ToList()));
    Assert.Throws<InvalidArgument>(() => calibration.configure(new List<Gaze> { raw, raw }, desired.Take(2).ToList()));
  }

  [Fact]
  public void ASeatBeltStripeBelowTheFaceScoresHigherThanAPlainStrip() {
    var plain = new Canvas(40, 50, 128);
    var striped = new Canvas(40, 50, 128);
    // One-pixel white columns at x = 10, 12 … 28 lie inside the face box (rows 0 to 19) on the
    // plain canvas and just below it (rows 20 to 39) on the striped one.
    for (int x = 10; x < 30; x += 2) {
      plain.Fill(x, 0, 1, 20, 255);
      striped.Fill(x, 20, 1, 20, 255);
    }
    using var plainImage = plain.ToImage();
    using var stripedImage = striped.ToImage();
    using var box = new IRect(10, 0, 20, 20);
    using var classifier = ISeatBeltClassifier.create(Config);
    // Stripes inside the box score exactly 0; stripes below it must score above 0.4.
    Assert.Equal(0f, classifier.classify(plainImage, box));
    Assert.True(classifier.classify(stripedImage, box) > 0.4f);
  }

  [Fact]
  public void ClassifiersRejectAnImageWithoutPixelsABoxOutsideItAndUnknownAlgorithms() {
    // An image with no pixels, a box at (50, 50) beyond a 40 x 40 image, and a seat-belt box
    // covering the whole image each raise InvalidArgument, as do integers cast to the algorithm
    // enums at create.
    using var noPixels = new Image8U();
    using var image = new Canvas(40, 40).ToImage();
    using var inside = new IRect(0, 0, 40, 40);
    using var outside = new IRect(50, 50, 10, 10);
    using var demographics = IDemographics.create(Config, DEMOGRAPHICS_TYPE.DEFAULT);
    using var mask = IFaceMaskClassifier.create(Config, FACE_MASK_ALG.DEFAULT);
    using var seatBelt = ISeatBeltClassifier.create(Config);
    Assert.Throws<InvalidArgument>(() => demographics.classify(noPixels, inside));
    Assert.Throws<InvalidArgument>(() => mask.classify(image, outside));
    Assert.Throws<InvalidArgument>(() => seatBelt.classify(image, inside));
    Assert.Throws<InvalidArgument>(() => IDemographics.create(Config, (DEMOGRAPHICS_TYPE)3));
    Assert.Throws<InvalidArgument>(() => IGazeEstimator.create(Config, (GAZE_ESTIMATION_ALGORITHM)(-1)));
  }

  [Fact]
  public void FaceQualityAnglesAndEyesWriteThroughToTheirOwner() {
    using var quality = new FaceQuality();
    // The angles and eyes members are written through their getters, and the writes persist in
    // quality.
    quality.angles.yaw = 12;
    quality.eyes.right = 0.75f;
    Assert.Equal((12f, 0.75f), (quality.angles.yaw, quality.eyes.right));
    using var angles = new FaceAngles(1, 2, 3);
    // Assigning an angles object copies its values, so changing angles.roll afterwards leaves the
    // quality's roll at 3.
    quality.angles = angles;
    angles.roll = 9;
    Assert.Equal((1f, 2f, 3f), (quality.angles.yaw, quality.angles.pitch, quality.angles.roll));
  }
}

}
