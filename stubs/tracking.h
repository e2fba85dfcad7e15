// Stand-in for the native face-analysis engine, which can't be had here: what tracking.cpp and
// globaltracker.cpp share, the tracking records and the ITracker rule.
#pragma once

#include "faces.h"

// TRACKLET_STATE.
enum TrackletState { ALIVE, LOST, DEAD };

// DetectionCroppedFrame: a face's crop from one frame.
struct CroppedFrame {
  float quality = 0;
  Rect<int> bbox;
  int64_t frame_ts = 0;
  float fd_score = 0;
  Image8U crop_image;
};

struct Tracklet {
  int64_t start_time = 0, finish_time = 0;
  TrackletState state = ALIVE;
  std::vector<CroppedFrame> best_frames;
  Rect<int> position;
  uint32_t id = 0;
  float fd_score = 0;
};

struct TrackMatch {
  int Index = -1;
  float Score = 0;
};

// ITracker: a box and the gray of the pixels it held, followed from frame to frame.
struct Tracker {
  // How far the search window reaches past the box on each side, relative to its height or width.
  float up = 1, left = 1, down = 1, right = 1;
  bool started = false;
  Box box;
  std::vector<double> kept;
  // Keeps the box (clipped; empty: InvalidArgument) and its pixels.
  void init(const Image8U& image, Box b);
  // Moves the box to the place in the window with the least mean absolute gray difference from the
  // kept pixels (the nearest on a tie), scored 1 - difference / 255; the kept pixels follow.
  ScoredRect<int> track(const Image8U& image);
};

// For each rect of a, its partner's index in b and their IoU, or -1 and 0: pairs are taken greedily
// by IoU, highest first (in the order of a, then b, on a tie), each rect used once, when the IoU
// reaches minimal.
std::vector<TrackMatch> pair_by_iou(const std::vector<Rect<int>>& a, const std::vector<Rect<int>>& b, double minimal);
