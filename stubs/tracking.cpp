// Stand-in for the native face-analysis engine, which can't be had here: ITracker and ITrackMatcher,
// the records Tracklet, DetectionCroppedFrame and TrackMatch, and the tracking vectors.
#include "tracking.h"

void Tracker::init(const Image8U& image, Box b) {
  box = clip(image, b);
  kept.clear();
  for (int y = box.y0; y < box.y1; y++)
    for (int x = box.x0; x < box.x1; x++) kept.push_back(gray(image, x, y));
  started = true;
}

ScoredRect<int> Tracker::track(const Image8U& image) {
  if (!started) fail(TrackingError, "track before init");
  const int w = box.w(), h = box.h();
  // The places of the box's corner: inside the window and inside the image.
  const int x0 = std::max(0, box.x0 - (int)std::lround(left * w)), x1 = std::min((int)image.Width - w, box.x0 + (int)std::lround(right * w));
  const int y0 = std::max(0, box.y0 - (int)std::lround(up * h)), y1 = std::min((int)image.Height - h, box.y0 + (int)std::lround(down * h));
  if (x0 > x1 || y0 > y1) fail(InvalidArgument, "no place for the box in the frame");
  const int gw = x1 + w - x0, gh = y1 + h - y0;
  std::vector<double> g((size_t)gw * gh);
  for (int y = 0; y < gh; y++)
    for (int x = 0; x < gw; x++) g[(size_t)y * gw + x] = gray(image, x0 + x, y0 + y);
  double best = -1;
  long best_distance = 0;
  int bx = box.x0, by = box.y0;
  for (int y = y0; y <= y1; y++)
    for (int x = x0; x <= x1; x++) {
      double sum = 0;
      for (int j = 0; j < h && (best < 0 || sum <= best); j++) {
        const double *row = &g[(size_t)(y - y0 + j) * gw + (x - x0)], *k = &kept[(size_t)j * w];
        for (int i = 0; i < w; i++) sum += std::fabs(row[i] - k[i]);
      }
      long distance = (long)(x - box.x0) * (x - box.x0) + (long)(y - box.y0) * (y - box.y0);
      if (best < 0 || sum < best || (sum == best && distance < best_distance)) {
        best = sum;
        best_distance = distance;
        bx = x;
        by = y;
      }
    }
  box = Box{bx, by, bx + w, by + h};
  for (int j = 0; j < h; j++)
    std::copy_n(&g[(size_t)(by - y0 + j) * gw + (bx - x0)], w, &kept[(size_t)j * w]);
  ScoredRect<int> r;
  r.X = bx;
  r.Y = by;
  r.W = w;
  r.H = h;
  r.Score = (float)(1 - best / ((double)w * h) / 255);
  return r;
}

std::vector<TrackMatch> pair_by_iou(const std::vector<Rect<int>>& a, const std::vector<Rect<int>>& b, double minimal) {
  struct Pair {
    double iou;
    int i, j;
  };
  std::vector<Pair> pairs;
  for (size_t i = 0; i < a.size(); i++)
    for (size_t j = 0; j < b.size(); j++) {
      double v = iou(a[i], b[j]);
      if (v >= minimal) pairs.push_back(Pair{v, (int)i, (int)j});
    }
  std::stable_sort(pairs.begin(), pairs.end(), [](const Pair& p, const Pair& q) { return p.iou > q.iou; });
  std::vector<TrackMatch> matches(a.size());
  std::vector<bool> used(b.size());
  for (const Pair& p : pairs)
    if (matches[p.i].Index < 0 && !used[p.j]) {
      matches[p.i] = TrackMatch{p.j, (float)p.iou};
      used[p.j] = true;
    }
  return matches;
}

FIELD(Tracklet, Tracklet, start_time, int64_t)
FIELD(Tracklet, Tracklet, finish_time, int64_t)
FIELD(Tracklet, Tracklet, state, int)
FIELD(Tracklet, Tracklet, id, uint32_t)
FIELD(Tracklet, Tracklet, fd_score, float)
MEMBER(Tracklet, Tracklet, position)
SDK_ENTRY(void*, Tracklet_best_frames_get, (void* p), { return &deref<Tracklet>(p).best_frames; })
SDK_ENTRY(void, delete_Tracklet, (void* p), { delete static_cast<Tracklet*>(p); })

FIELD(DetectionCroppedFrame, CroppedFrame, quality, float)
FIELD(DetectionCroppedFrame, CroppedFrame, frame_ts, int64_t)
FIELD(DetectionCroppedFrame, CroppedFrame, fd_score, float)
MEMBER(DetectionCroppedFrame, CroppedFrame, bbox)
SDK_ENTRY(void*, DetectionCroppedFrame_crop_image_get, (void* p), { return &deref<CroppedFrame>(p).crop_image; })
SDK_ENTRY(void, delete_DetectionCroppedFrame, (void* p), { delete static_cast<CroppedFrame*>(p); })

FIELD(TrackMatch, TrackMatch, Index, int)
FIELD(TrackMatch, TrackMatch, Score, float)
SDK_ENTRY(void, delete_TrackMatch, (void* p), { delete static_cast<TrackMatch*>(p); })

VECTOR_ENTRIES(IntermediateTrackletVector, Tracklet)
VECTOR_ENTRIES(IntermediateTrackMatchMapping, TrackMatch)
VECTOR_IN_ENTRIES(IntermediateTrackPositionVector, Rect<int>)
VECTOR_OUT_ENTRIES(IntermediateDetectionCroppedFrameVector, CroppedFrame)

SDK_ENTRY(void*, ITracker_create, (void*, int alg), {
  algorithm(alg, 1);
  return new Tracker();
})
SDK_ENTRY(void*, ITracker_clone, (void* p), { return new Tracker(deref<Tracker>(p)); })
SDK_ENTRY(void, delete_ITracker, (void* p), { delete static_cast<Tracker*>(p); })
SDK_ENTRY(void, ITracker_init, (void* p, void* image, void* bbox), {
  deref<Tracker>(p).init(image_with_pixels<uint8_t>(image), box_of(deref<Rect<int>>(bbox)));
})
SDK_ENTRY(void*, ITracker_track, (void* p, void* image), {
  return new ScoredRect<int>(deref<Tracker>(p).track(image_with_pixels<uint8_t>(image)));
})
SDK_ENTRY(void, ITracker_setRelativeWindowSize__SWIG_0, (void* p, float size), {
  Tracker& t = deref<Tracker>(p);
  t.up = t.left = t.down = t.right = size;
})
SDK_ENTRY(void, ITracker_setRelativeWindowSize__SWIG_1, (void* p, float up, float left, float down, float right), {
  Tracker& t = deref<Tracker>(p);
  t.up = up;
  t.left = left;
  t.down = down;
  t.right = right;
})

// The matcher keeps nothing.
struct TrackMatcher {};

SDK_ENTRY(void*, ITrackMatcher_create, (void*), { return new TrackMatcher(); })
SDK_ENTRY(void*, ITrackMatcher_clone, (void* p), { return new TrackMatcher(deref<TrackMatcher>(p)); })
SDK_ENTRY(void, delete_ITrackMatcher, (void* p), { delete static_cast<TrackMatcher*>(p); })
SDK_ENTRY(void*, ITrackMatcher_match, (void* p, void* set1, void* set2, float minimal_iou), {
  deref<TrackMatcher>(p);
  return new std::vector<TrackMatch>(pair_by_iou(deref<std::vector<Rect<int>>>(set1), deref<std::vector<Rect<int>>>(set2), minimal_iou));
})
