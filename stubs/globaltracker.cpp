// Stand-in for the native face-analysis engine, which can't be had here: IGlobalTracker and its
// ResetConfig, a tracker by detection built on the stand-in's detector (detection.cpp) and the
// ITracker rule (tracking.cpp).
#include "tracking.h"

struct ResetConfig {
  bool processing_state = false, roi_setting = false, non_alg_settings = false, standard_algs = false, custom_algs = false;
};

// The settings that reset(non_alg_settings) puts back, at their defaults.
struct GlobalTrackerSettings {
  int64_t detection_period = 0;
  int best_frames_num = 1;
  float best_face_scale = 1;
  // The tracklets are held oldest first and paired in that order, so an older tracklet wins a tie
  // whether or not this is on.
  bool favor_long_tracks = false;
  Point<uint32_t> min_face_size, max_face_size;
  int64_t max_lost_time = 1000;
  float detection_thr = 0.5f, quality_bias = 0;
  bool quality_bias_auto = true;
  float tracking_thr = 0.5f, matching_thr = 0.3f;
  bool det_filter = false;
  float det_filter_thr = 0.5f;
  int64_t max_feed_stall = 10000;
};

struct FollowedTracklet {
  Tracklet t;
  Tracker follower;
};

struct GlobalTracker {
  GlobalTrackerSettings set;
  Rect<uint32_t> roi;
  int det_alg = 0, quality_alg = 0;
  Detector* custom = nullptr;  // the caller's, from setDetectionImpl
  Detector own;
  std::vector<FollowedTracklet> tracks;  // in order of id
  uint32_t next_id = 1;
  bool started = false, detection_frame = false;
  int64_t last_ts = 0, last_detection_ts = 0;

  void forget_tracklets() {
    tracks.clear();
    next_id = 1;
    started = detection_frame = false;
    last_ts = last_detection_ts = 0;
  }
  std::vector<ScoredRect<int>> detect(const Image8U& frame);
  void process(const Image8U& frame, int64_t ts);
};

std::vector<ScoredRect<int>> GlobalTracker::detect(const Image8U& frame) {
  Detector* detector = custom;
  if (!detector) {
    own.alg = detector_type(det_alg);
    detector = &own;
  }
  std::vector<ScoredRect<int>> found =
      detector->detect(frame, &roi, &set.min_face_size, &set.max_face_size, set.detection_thr, set.quality_bias);
  if (set.det_filter)
    found.erase(std::remove_if(found.begin(), found.end(),
                               [&](const ScoredRect<int>& f) { return foreground_share(frame, box_of(f)) < set.det_filter_thr; }),
                found.end());
  return found;
}

// The frame's pixels inside the box (clipped), all channels.
static Image8U crop(const Image8U& frame, Box b) {
  b = clip(frame, b);
  Image8U image;
  image.Width = b.w();
  image.Height = b.h();
  image.Channels = frame.Channels;
  image.Step = image.Width * image.Channels;
  for (int y = b.y0; y < b.y1; y++) {
    const uint8_t* row = &frame.data[(size_t)y * frame.Step + (size_t)b.x0 * frame.Channels];
    image.data.insert(image.data.end(), row, row + image.Step);
  }
  return image;
}

// Offers the tracklet this frame's crop of its position; it keeps the best_frames_num of highest
// quality, best first.
static void offer(Tracklet& t, const Image8U& frame, int64_t ts, const GlobalTrackerSettings& set) {
  const Rect<int>& p = t.position;
  double w = p.W * (double)set.best_face_scale, h = p.H * (double)set.best_face_scale;
  Rect<double> grown{p.X + p.W / 2.0 - w / 2, p.Y + p.H / 2.0 - h / 2, w, h};
  CroppedFrame f;
  f.crop_image = crop(frame, box_of(grown));
  f.bbox = p;
  f.frame_ts = ts;
  f.fd_score = t.fd_score;
  f.quality = (float)contrast(frame, box_of(p));
  t.best_frames.push_back(f);
  std::stable_sort(t.best_frames.begin(), t.best_frames.end(),
                   [](const CroppedFrame& a, const CroppedFrame& b) { return a.quality > b.quality; });
  t.best_frames.resize(std::min(t.best_frames.size(), (size_t)std::max(0, set.best_frames_num)));
}

void GlobalTracker::process(const Image8U& frame, int64_t ts) {
  const bool detecting = !started || ts - last_detection_ts >= set.detection_period;
  std::vector<ScoredRect<int>> found;
  if (detecting) found = detect(frame);
  tracks.erase(std::remove_if(tracks.begin(), tracks.end(), [](const FollowedTracklet& k) { return k.t.state == DEAD; }),
               tracks.end());
  if (started && ts - last_ts > set.max_feed_stall)
    for (FollowedTracklet& k : tracks) k.t.state = DEAD;
  started = true;
  detection_frame = detecting;
  last_ts = ts;
  std::vector<size_t> placed;  // the tracklets that took a position on this frame
  auto place = [&](size_t index, const Rect<int>& position) {
    tracks[index].t.position = position;
    tracks[index].t.finish_time = ts;
    tracks[index].t.state = ALIVE;
    placed.push_back(index);
  };
  if (detecting) {
    last_detection_ts = ts;
    std::vector<size_t> live;
    std::vector<Rect<int>> positions, boxes(found.begin(), found.end());
    for (size_t i = 0; i < tracks.size(); i++)
      if (tracks[i].t.state != DEAD) {
        live.push_back(i);
        positions.push_back(tracks[i].t.position);
      }
    std::vector<TrackMatch> pairs = pair_by_iou(positions, boxes, set.matching_thr);
    std::vector<bool> taken(found.size());
    for (size_t i = 0; i < live.size(); i++) {
      if (pairs[i].Index < 0) {
        tracks[live[i]].t.state = LOST;
        continue;
      }
      taken[pairs[i].Index] = true;
      tracks[live[i]].t.fd_score = found[pairs[i].Index].Score;
      place(live[i], boxes[pairs[i].Index]);
    }
    for (size_t j = 0; j < found.size(); j++)
      if (!taken[j]) {
        tracks.emplace_back();
        tracks.back().t.id = next_id++;
        tracks.back().t.start_time = ts;
        tracks.back().t.fd_score = found[j].Score;
        place(tracks.size() - 1, boxes[j]);
      }
    for (size_t index : placed) tracks[index].follower.init(frame, box_of(tracks[index].t.position));
  } else {
    for (size_t i = 0; i < tracks.size(); i++) {
      if (tracks[i].t.state != ALIVE) continue;
      ScoredRect<int> moved = tracks[i].follower.track(frame);
      if (moved.Score >= set.tracking_thr)
        place(i, moved);
      else
        tracks[i].t.state = LOST;
    }
  }
  for (FollowedTracklet& k : tracks)
    if (k.t.state == LOST && ts - k.t.finish_time > set.max_lost_time) k.t.state = DEAD;
  for (size_t index : placed) offer(tracks[index].t, frame, ts, set);
}

FIELD(IGlobalTracker_ResetConfig, ResetConfig, processing_state, BOOL)
FIELD(IGlobalTracker_ResetConfig, ResetConfig, roi_setting, BOOL)
FIELD(IGlobalTracker_ResetConfig, ResetConfig, non_alg_settings, BOOL)
FIELD(IGlobalTracker_ResetConfig, ResetConfig, standard_algs, BOOL)
FIELD(IGlobalTracker_ResetConfig, ResetConfig, custom_algs, BOOL)
NEW_DELETE(IGlobalTracker_ResetConfig, ResetConfig)

SDK_ENTRY(void*, IGlobalTracker_create, (void*, int alg), {
  algorithm(alg, 1);
  return new GlobalTracker();
})
SDK_ENTRY(void*, IGlobalTracker_clone, (void* p), {
  GlobalTracker* copy = new GlobalTracker(deref<GlobalTracker>(p));
  copy->forget_tracklets();
  return copy;
})
SDK_ENTRY(void, delete_IGlobalTracker, (void* p), { delete static_cast<GlobalTracker*>(p); })
SDK_ENTRY(void, IGlobalTracker_process, (void* p, void* frame, int64_t timestamp), {
  deref<GlobalTracker>(p).process(image_with_pixels<uint8_t>(frame), timestamp);
})
SDK_ENTRY(void*, IGlobalTracker_getTracklets, (void* p), {
  std::vector<Tracklet>* tracklets = new std::vector<Tracklet>();
  for (const FollowedTracklet& k : deref<GlobalTracker>(p).tracks) tracklets->push_back(k.t);
  return tracklets;
})
SDK_ENTRY(void, IGlobalTracker_resetBestFrames, (void* p, uint32_t id), {
  for (FollowedTracklet& k : deref<GlobalTracker>(p).tracks)
    if (k.t.id == id) return k.t.best_frames.clear();
  fail(InvalidArgument, "no tracklet with that id");
})
SDK_ENTRY(BOOL, IGlobalTracker_isDetectionFrame, (void* p), { return deref<GlobalTracker>(p).detection_frame; })
SDK_ENTRY(void, IGlobalTracker_reset, (void* p, void* config), {
  GlobalTracker& g = deref<GlobalTracker>(p);
  const ResetConfig all{true, true, true, true, true}, &c = config ? deref<ResetConfig>(config) : all;
  if (c.processing_state) g.forget_tracklets();
  if (c.roi_setting) g.roi = Rect<uint32_t>();
  if (c.non_alg_settings) g.set = GlobalTrackerSettings();
  if (c.standard_algs) g.det_alg = g.quality_alg = 0;
  if (c.custom_algs) g.custom = nullptr;
})
SDK_ENTRY(void, IGlobalTracker_setDetectionImpl, (void* p, void* detector), {
  deref<GlobalTracker>(p).custom = &deref<Detector>(detector);
})

// A setting that its setter stores and its getter returns; T is the type it crosses as.
#define SETTING(Set, Get, T, member) \
  SDK_ENTRY(void, IGlobalTracker_##Set, (void* p, T v), { deref<GlobalTracker>(p).member = v; }) \
  SDK_ENTRY(T, IGlobalTracker_##Get, (void* p), { return deref<GlobalTracker>(p).member; })
// A rect or size setting: the setter copies, the getter returns a new copy.
#define OBJECT_SETTING(Set, Get, T, member) \
  SDK_ENTRY(void, IGlobalTracker_##Set, (void* p, void* v), { deref<GlobalTracker>(p).member = deref<T>(v); }) \
  SDK_ENTRY(void*, IGlobalTracker_##Get, (void* p), { return new T(deref<GlobalTracker>(p).member); })

SETTING(setDetectionPeriod, getDetectionPeriod, int64_t, set.detection_period)
SETTING(setBestFramesNum, getBestFramesNum, int, set.best_frames_num)
SETTING(setBestFaceScale, getBestFaceScale, float, set.best_face_scale)
SETTING(favorLongTracks, isFavorLongTracks, BOOL, set.favor_long_tracks)
SETTING(setDetectionAlg, getDetectionAlg, int, det_alg)
SETTING(setQualityEstimationAlg, getQualityEstimationAlg, int, quality_alg)
SETTING(setMaxLostTime, getMaxLostTime, int64_t, set.max_lost_time)
SETTING(setDetectionThr, getDetectionThr, float, set.detection_thr)
SETTING(setTrackingThr, getTrackingThr, float, set.tracking_thr)
SETTING(setMatchingThr, getMatchingThr, float, set.matching_thr)
SETTING(setDetectionFilter, getDetectionFilter, BOOL, set.det_filter)
SETTING(setDetectionFilterThr, getDetectionFilterThr, float, set.det_filter_thr)
SETTING(setMaxFeedStall, getMaxFeedStall, int64_t, set.max_feed_stall)
OBJECT_SETTING(setROI, getROI, Rect<uint32_t>, roi)
OBJECT_SETTING(setMinFaceSize, getMinFaceSize, Point<uint32_t>, set.min_face_size)
OBJECT_SETTING(setMaxFaceSize, getMaxFaceSize, Point<uint32_t>, set.max_face_size)

// A fixed bias turns automatic off; automatic uses 0.
SDK_ENTRY(void, IGlobalTracker_setDetectorQualityBias, (void* p, float bias), {
  GlobalTracker& g = deref<GlobalTracker>(p);
  g.set.quality_bias = bias;
  g.set.quality_bias_auto = false;
})
SDK_ENTRY(void, IGlobalTracker_setDetectorQualityBiasAuto, (void* p), {
  GlobalTracker& g = deref<GlobalTracker>(p);
  g.set.quality_bias = 0;
  g.set.quality_bias_auto = true;
})
SDK_ENTRY(float, IGlobalTracker_getDetectorQualityBias, (void* p), { return deref<GlobalTracker>(p).set.quality_bias; })
SDK_ENTRY(BOOL, IGlobalTracker_getDetectorQualityBiasIsAuto, (void* p), { return deref<GlobalTracker>(p).set.quality_bias_auto; })
