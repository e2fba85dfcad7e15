/*
 * Tests the single-box tracker, the IoU track matcher and the global tracker on synthetic frames
 * of bright squares. Square and Faces draw frames, and Process feeds one to a global tracker at a
 * given timestamp. Read snapshots the tracklets as tuples, disposing each native copy as it goes.
 * Global tracker outcomes depend on call order and on the gaps between timestamps, which decide
 * lost and dead states, detection frames and feed stalls. Each test creates its own trackers from
 * a fresh ConfigManager and disposes them.
 */
using System.Collections.Generic;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;
using Xunit;

namespace Ixmerex.Tests {

public class TrackingTests {
  static ITracker Tracker() => ITracker.create(new ConfigManager(), TRACKING_TYPE.DEFAULT);
  static IGlobalTracker GlobalTracker() => IGlobalTracker.create(new ConfigManager(), TRACKING_TYPE.DEFAULT);

  /// <summary>
  /// A 64 x 48 frame with one 10 x 10 white square at x, y.
  /// </summary>
  static Image8U Square(int x, int y) => new Canvas(64, 48).Fill(x, y, 10, 10, 255).ToImage();

  // Bright 12 x 12 faces, each with a dimmer 4 x 4 patch that is still foreground.
  static Image8U Faces(params (int x, int y, byte patch)[] faces) {
    var canvas = new Canvas(80, 60);
    // A face at (5, 5) gets its patch at (9, 9) to (12, 12), fully inside the 12 x 12 face.
    foreach (var (x, y, patch) in faces) canvas.Fill(x, y, 12, 12, 255).Fill(x + 4, y + 4, 4, 4, patch);
    return canvas.ToImage();
  }

  /// <summary>
  /// With no faces the frame is blank, which is how a face is made to vanish.
  /// </summary>
  static void Process(IGlobalTracker tracker, long timestamp, params (int x, int y, byte patch)[] faces) {
    using var frame = Faces(faces);
    tracker.process(frame, timestamp);
  }

  // What the tracker holds, read off copies that are let go at once.
  static List<(uint id, TRACKLET_STATE state, long start, long finish, int x, int y, int frames)> Read(IGlobalTracker tracker) {
    // Each tuple holds id, state, start and finish time, box corner and best-frame count, in
    // tracker order.
    var read = new List<(uint, TRACKLET_STATE, long, long, int, int, int)>();
    foreach (Tracklet t in tracker.getTracklets())
      using (t)
      using (IRect p = t.position) {
        List<DetectionCroppedFrame> frames = t.best_frames;
        // Each best frame is disposed once read; the list itself still gives the count.
        frames.ForEach(f => f.Dispose());
        read.Add((t.id, t.state, t.start_time, t.finish_time, p.X, p.Y, frames.Count));
      }
    return read;
  }

  [Fact]
  public void TrackerFollowsAMovingSquareAndItsScoreDropsWhenTheSquareIsGone() {
    using var tracker = Tracker();
    using (var first = Square(10, 10))
    using (var box = new IRect(10, 10, 10, 10))
      tracker.init(first, box);
    foreach (var (x, y) in new[] { (13, 11), (16, 13) }) {
      using var frame = Square(x, y);
      using var found = tracker.track(frame);
      // Steps of (3, 1) and (3, 2) are each found exactly at the square's corner with score 1.
      Assert.Equal((x, y, 10, 10, 1f), (found.X, found.Y, found.W, found.H, found.Score));
    }
    using var empty = new Canvas(64, 48).ToImage();
    using var lost = tracker.track(empty);
    // With the square gone a box is still returned, scored 0.
    Assert.Equal(0f, lost.Score);
  }

  [Fact]
  public void TrackerSearchesOnlyAsFarAsEachSideOfTheWindowReaches() {
    using var tracker = Tracker();
    using (var first = Square(20, 10))
    using (var box = new IRect(20, 10, 10, 10))
      tracker.init(first, box);
    // Only the last of the four reaches is nonzero. The search then reaches a 5-pixel move to the
    // right, but not the same move back left.
    tracker.setRelativeWindowSize(0, 0, 0, 1);
    using (var right = Square(25, 10))
    using (var found = tracker.track(right))
      Assert.Equal((25, 1f), (found.X, found.Score));
    using var left = Square(20, 10);
    using var stuck = tracker.track(left);
    // The box stays at 25, covering columns 25 to 29 of the square at 20 to 29, which is half of
    // it, and it scores 0.5.
    Assert.Equal((25, 0.5f), (stuck.X, stuck.Score));
  }

  [Fact]
  public void TrackBeforeInitIsTrackingError() {
    using var tracker = Tracker();
    using var frame = Square(10, 10);
    // track needs a prior init.
    Assert.Throws<TrackingError>(() => tracker.track(frame));
  }

  [Fact]
  public void TrackMatcherPairsGreedilyByIoUAndGivesMinusOneBelowMinimalIoU() {
    using var matcher = ITrackMatcher.create(new ConfigManager());
    var set1 = new List<IRect> { new IRect(3, 0, 10, 10), new IRect(0, 0, 10, 10), new IRect(40, 0, 10, 10) };
    var set2 = new List<IRect> { new IRect(40, 5, 10, 10), new IRect(1, 0, 10, 10) };
    List<TrackMatch> matches = matcher.match(set1, set2, 0.4f);
    var got = matches.ConvertAll(m => (m.Index, m.Score));
    // set1[1] and set2[1] overlap 9 x 10 = 90 in a union of 110, the best IoU, so they pair first.
    // set1[0] would score 80 / 120 with set2[1], but that box is taken, and it has IoU 0 with
    // set2[0]. set1[2] and set2[0] score 50 / 150, under 0.4. Each result is per set1 box: the
    // set2 index and IoU, or -1 and 0.
    Assert.Equal(new List<(int, float)> { (-1, 0f), (1, 90f / 110), (-1, 0f) }, got);
    matches.ForEach(m => m.Dispose());
    set1.ForEach(r => r.Dispose());
    set2.ForEach(r => r.Dispose());
  }

  [Fact]
  public void GlobalTrackerFollowsTwoFacesAndTheOneThatLeavesGoesLostThenDead() {
    using var tracker = GlobalTracker();
    // Tracklet 2's face is last seen at 100. At 200 the gap of 100 is within 150, so it is LOST
    // with finish 100; at 300 the gap of 200 exceeds it, so it is DEAD, and by 400 it is gone.
    tracker.setMaxLostTime(150);
    Process(tracker, 0, (5, 5, 200), (50, 30, 200));
    Process(tracker, 100, (8, 6, 200), (50, 30, 200));
    Process(tracker, 200, (11, 7, 200));
    // Ids start at 1 in detection order, and finish_time follows the latest frame that saw the
    // face.
    Assert.Equal(new[] { (1u, TRACKLET_STATE.ALIVE, 0L, 200L, 11, 7, 1), (2u, TRACKLET_STATE.LOST, 0L, 100L, 50, 30, 1) }, Read(tracker));
    Process(tracker, 300, (14, 8, 200));
    Assert.Equal(TRACKLET_STATE.DEAD, Read(tracker)[1].state);
    Process(tracker, 400, (17, 9, 200));
    Assert.Equal(1u, Assert.Single(Read(tracker)).id);
  }

  [Fact]
  public void EachTrackletKeepsItsBestFramesAsCropsOfTheFaceGrownByTheBestFaceScale() {
    using var tracker = GlobalTracker();
    tracker.setBestFramesNum(2);
    tracker.setBestFaceScale(2);
    byte[] patches = { 250, 130, 200 };
    // Frames at 0, 100 and 200 have patches 250, 130 and 200. The frames at 100 and 200 are kept
    // and the 130 one ranks higher, so quality rises as the patch darkens.
    for (int i = 0; i < 3; i++) Process(tracker, 100 * i, (20 + i, 20, patches[i]));
    using Tracklet tracklet = tracker.getTracklets()[0];
    List<DetectionCroppedFrame> frames = tracklet.best_frames;
    Assert.Equal(new[] { 100L, 200L }, frames.ConvertAll(f => f.frame_ts));
    Assert.True(frames[0].quality > frames[1].quality);
    using (IRect box = frames[0].bbox)
      Assert.Equal((21, 20, 12, 12), (box.X, box.Y, box.W, box.H));
    using (Image8U crop = frames[0].crop_image)
      Assert.Equal((24u, 24u, 0, 255, 130), (crop.Width, crop.Height, crop.GetValue(5, 5, 0), crop.GetValue(6, 6, 0), crop.GetValue(10, 10, 0)));
    frames.ForEach(f => f.Dispose());
  }

  [Fact]
  public void BetweenDetectionFramesTrackletsFollowTheirFacesOrGetLost() {
    using var tracker = GlobalTracker();
    // Detection runs at 0 and 200; frames at 100 and 150 are only tracked.
    tracker.setDetectionPeriod(200);
    Process(tracker, 0, (10, 10, 200));
    Assert.True(tracker.isDetectionFrame());
    Process(tracker, 100, (13, 11, 200));
    Assert.False(tracker.isDetectionFrame());
    var followed = Assert.Single(Read(tracker));
    Assert.Equal((TRACKLET_STATE.ALIVE, 100L, 13, 11), (followed.state, followed.finish, followed.x, followed.y));
    // An empty frame between detections loses the tracklet.
    Process(tracker, 150);
    Assert.Equal(TRACKLET_STATE.LOST, Read(tracker)[0].state);
    Process(tracker, 200, (13, 11, 200));
    Assert.True(tracker.isDetectionFrame());
    var found = Assert.Single(Read(tracker));
    // The next detection revives tracklet 1 instead of starting a new one.
    Assert.Equal((1u, TRACKLET_STATE.ALIVE), (found.id, found.state));
  }

  [Fact]
  public void DetectionsBelowTheThresholdOrTheFilterStartNoTracklet() {
    // A ring lights 44 of the 144 pixels of its box: it scores 0.31, or 0.65 with a bias of 0.5.
    using var tracker = GlobalTracker();
    using var ring = new Canvas(80, 60).Fill(10, 10, 12, 12, 255).Fill(11, 11, 10, 10, 0).ToImage();
    // Without a bias the ring starts no tracklet.
    tracker.process(ring, 0);
    Assert.Empty(Read(tracker));
    tracker.setDetectorQualityBias(0.5f);
    tracker.process(ring, 100);
    Assert.Equal(TRACKLET_STATE.ALIVE, Assert.Single(Read(tracker)).state);
    tracker.setDetectionFilter(true);
    tracker.process(ring, 200);
    // With the filter on, the ring no longer keeps the tracklet alive.
    Assert.Equal(TRACKLET_STATE.LOST, Assert.Single(Read(tracker)).state);
  }

  [Fact]
  public void ResetBestFramesAndResetClearWhatTheyName() {
    using var tracker = GlobalTracker();
    Process(tracker, 0, (10, 10, 200));
    Process(tracker, 100, (60, 40, 200));
    // At 100 only the second face is present, giving tracklets 1 and 2. resetBestFrames(1) empties
    // tracklet 1's frames and leaves tracklet 2's one frame.
    tracker.resetBestFrames(1);
    Assert.Equal(new[] { 0, 1 }, Read(tracker).ConvertAll(t => t.frames));
    // An id with no tracklet is an InvalidArgument.
    Assert.Throws<InvalidArgument>(() => tracker.resetBestFrames(9));
    using (var roi = new URect(40, 0, 40, 60))
      tracker.setROI(roi);
    tracker.setDetectionPeriod(50);
    using (var config = new IGlobalTracker.ResetConfig { processing_state = true, non_alg_settings = true })
      tracker.reset(config);
    Assert.Equal(0, tracker.getDetectionPeriod());
    Process(tracker, 0, (10, 10, 200), (60, 40, 200));
    var inRoi = Assert.Single(Read(tracker));
    Assert.Equal((1u, 60), (inRoi.id, inRoi.x));
    // A null config clears the tracklets and the ROI as well.
    tracker.reset(null);
    Assert.Empty(Read(tracker));
    using (URect roi = tracker.getROI())
      Assert.Equal(0u, roi.W);
  }

  [Fact]
  public void SetDetectionImplMakesTheTrackerUseTheCallersDetectorUntilReset() {
    using var tracker = GlobalTracker();
    tracker.setDetectionAlg((DETECTOR_TYPE)3); // an algorithm the stand-in has no detector of
    using var frame = Faces((10, 10, 200));
    // Processing with that detection algorithm fails until a detector is supplied.
    Assert.Throws<InvalidArgument>(() => tracker.process(frame, 0));
    using var detector = IDetector.create(new ConfigManager(), DETECTOR_TYPE.ALG2);
    tracker.setDetectionImpl(detector);
    tracker.process(frame, 0);
    Assert.Single(Read(tracker));
    // Resetting custom_algs drops the supplied detector while the set algorithm stays, so
    // processing fails again.
    using (var config = new IGlobalTracker.ResetConfig { custom_algs = true })
      tracker.reset(config);
    Assert.Throws<InvalidArgument>(() => tracker.process(frame, 100));
  }

  [Fact]
  public void AFeedStallKillsEveryTrackletAndACloneStartsWithNone() {
    using var tracker = GlobalTracker();
    tracker.setMaxFeedStall(500);
    Process(tracker, 0, (10, 10, 200));
    // The gap of 1000 exceeds the 500 stall limit, so every tracklet dies and the same face starts
    // tracklet 2.
    Process(tracker, 1000, (10, 10, 200));
    Assert.Equal(new[] { (1u, TRACKLET_STATE.DEAD), (2u, TRACKLET_STATE.ALIVE) }, Read(tracker).ConvertAll(t => (t.id, t.state)));
    // The clone carries the stall limit but none of the tracklets.
    using var copy = tracker.clone();
    Assert.Equal(500L, copy.getMaxFeedStall());
    Assert.Empty(Read(copy));
  }
}

}
