// Stand-in for the native face-analysis engine, which can't be had here: what the FaceSdk parts of
// the stand-in share.
#pragma once

#include "common.h"

// Main: the face feature points.
constexpr int FACE_FEATURES_NUM = 4, LEFT_EYE = 0, RIGHT_EYE = 1, MOUTH = 2, NOSE = 3;

// The class counts of the records: the named enum members other than UNKNOWN.
constexpr size_t GLASSES_TYPES = 3, FACIAL_HAIR_TYPES = 6, HAIR_COLORS = 3, HAIR_TYPES = 6, HEADWEAR_TYPES = 6;
constexpr size_t GENDER_TYPES = 2, ETHNICITY_TYPES = 7, EMOTIONS_TYPES = 6, FACE_MASK_TYPES = 4;

// An algorithm enum's value: 0 to count - 1, else InvalidArgument.
inline int algorithm(int alg, int count) {
  if (alg < 0 || alg >= count) fail(InvalidArgument, "unknown algorithm type");
  return alg;
}

struct ConfigManager {
  std::string path;
};

// IDetector: one box a 4-connected region of foreground pixels (detection.cpp). It keeps its label
// buffer between calls.
struct Detector {
  int alg = 0;
  std::vector<int> labels;
  // roi, min_size and max_size may be null; bias moves each score towards 1.
  std::vector<ScoredRect<int>> detect(const Image8U& image, const Rect<uint32_t>* roi, const Point<uint32_t>* min_size,
                                      const Point<uint32_t>* max_size, float precision_level, float quality_bias);
};

// A DETECTOR_TYPE value (ALG1, ALG2, ALG3), else InvalidArgument.
int detector_type(int alg);

// The foreground share of the box: the pixels with gray >= 128 over its area.
double foreground_share(const Image8U& image, Box b);
