// Stand-in for the native face-analysis engine, which can't be had here: IDetector and
// IDetectionFilter. A "face" is any 4-connected region of foreground pixels.
#include "faces.h"

double foreground_share(const Image8U& image, Box b) {
  b = clip(image, b);
  double count = 0;
  for (int y = b.y0; y < b.y1; y++)
    for (int x = b.x0; x < b.x1; x++) count += gray(image, x, y) >= 128;
  return count / ((double)b.w() * b.h());
}

// A size bounds nothing in a dimension where it is 0.
static bool outside(int w, int h, const Point<uint32_t>* min_size, const Point<uint32_t>* max_size) {
  if (min_size && ((min_size->X && (uint32_t)w < min_size->X) || (min_size->Y && (uint32_t)h < min_size->Y))) return true;
  if (max_size && ((max_size->X && (uint32_t)w > max_size->X) || (max_size->Y && (uint32_t)h > max_size->Y))) return true;
  return false;
}

std::vector<ScoredRect<int>> Detector::detect(const Image8U& image, const Rect<uint32_t>* roi, const Point<uint32_t>* min_size,
                                              const Point<uint32_t>* max_size, float precision_level, float quality_bias) {
  if (image.Width == 0 || image.Height == 0 || image.Channels == 0) fail(DetectionError, "image has no pixels");
  Box area{0, 0, (int)image.Width, (int)image.Height};
  if (roi && roi->W && roi->H) area = clip(image, box_of(*roi));
  const int width = image.Width;
  labels.assign((size_t)image.Width * image.Height, 0);
  std::vector<ScoredRect<int>> found;
  std::vector<int> stack;
  int next = 0;
  for (int y = area.y0; y < area.y1; y++)
    for (int x = area.x0; x < area.x1; x++) {
      if (labels[(size_t)y * width + x] || gray(image, x, y) < 128) continue;
      Box b{x, y, x + 1, y + 1};
      labels[(size_t)y * width + x] = ++next;
      stack.assign(1, y * width + x);
      while (!stack.empty()) {
        int px = stack.back() % width, py = stack.back() / width;
        stack.pop_back();
        b = Box{std::min(b.x0, px), std::min(b.y0, py), std::max(b.x1, px + 1), std::max(b.y1, py + 1)};
        const int nx[4] = {px - 1, px + 1, px, px}, ny[4] = {py, py, py - 1, py + 1};
        for (int i = 0; i < 4; i++) {
          if (nx[i] < area.x0 || nx[i] >= area.x1 || ny[i] < area.y0 || ny[i] >= area.y1) continue;
          int& label = labels[(size_t)ny[i] * width + nx[i]];
          if (label || gray(image, nx[i], ny[i]) < 128) continue;
          label = next;
          stack.push_back(ny[i] * width + nx[i]);
        }
      }
      if (outside(b.w(), b.h(), min_size, max_size)) continue;
      double score = foreground_share(image, b);
      score += (1 - score) * quality_bias;
      if (score < precision_level) continue;
      ScoredRect<int> face;
      face.X = b.x0;
      face.Y = b.y0;
      face.W = b.w();
      face.H = b.h();
      face.Score = (float)score;
      found.push_back(face);
    }
  std::stable_sort(found.begin(), found.end(), [](const ScoredRect<int>& a, const ScoredRect<int>& b) { return a.Score > b.Score; });
  return found;
}

typedef std::vector<ScoredRect<int>> Detections;
VECTOR_OUT_ENTRIES(IntermediateDetectionVector, ScoredRect<int>)

int detector_type(int alg) {
  if (alg != 0 && alg != 1 && alg != 5) fail(InvalidArgument, "unknown detector type");
  return alg;
}

SDK_ENTRY(void*, IDetector_create, (void*, int alg), { return new Detector{detector_type(alg), {}}; })
SDK_ENTRY(void*, IDetector_clone, (void* p), { return new Detector(deref<Detector>(p)); })
SDK_ENTRY(void, delete_IDetector, (void* p), { delete static_cast<Detector*>(p); })
SDK_ENTRY(void, IDetector_clearPrealloc, (void* p), { std::vector<int>().swap(deref<Detector>(p).labels); })

// The overloads drop arguments from the end: precision_level 0, no size bounds, the whole image.
#define DETECT(name, params, roi, min, max, precision, bias) \
  SDK_ENTRY(void*, IDetector_##name, params, { \
    return new Detections(deref<Detector>(p).detect(deref<Image8U>(image), static_cast<Rect<uint32_t>*>(roi), \
                                                    static_cast<Point<uint32_t>*>(min), static_cast<Point<uint32_t>*>(max), precision, bias)); \
  })
DETECT(detect__SWIG_0, (void* p, void* image, void* roi, void* min, void* max, float precision), roi, min, max, precision, 0)
DETECT(detect__SWIG_1, (void* p, void* image, void* roi, void* min, void* max), roi, min, max, 0, 0)
DETECT(detect__SWIG_2, (void* p, void* image, void* roi, void* min), roi, min, nullptr, 0, 0)
DETECT(detect__SWIG_3, (void* p, void* image, void* roi), roi, nullptr, nullptr, 0, 0)
DETECT(detect__SWIG_4, (void* p, void* image), nullptr, nullptr, nullptr, 0, 0)
DETECT(detect_with_bias__SWIG_0, (void* p, void* image, void* roi, void* min, void* max, float precision, float bias), roi, min, max, precision, bias)
DETECT(detect_with_bias__SWIG_1, (void* p, void* image, void* roi, void* min, void* max, float precision), roi, min, max, precision, 0)
DETECT(detect_with_bias__SWIG_2, (void* p, void* image, void* roi, void* min, void* max), roi, min, max, 0, 0)
DETECT(detect_with_bias__SWIG_3, (void* p, void* image, void* roi, void* min), roi, min, nullptr, 0, 0)
DETECT(detect_with_bias__SWIG_4, (void* p, void* image, void* roi), roi, nullptr, nullptr, 0, 0)
DETECT(detect_with_bias__SWIG_5, (void* p, void* image), nullptr, nullptr, nullptr, 0, 0)

struct DetectionFilter {
  int alg = 0;
};

SDK_ENTRY(void*, IDetectionFilter_create, (void*, int alg), { return new DetectionFilter{algorithm(alg, 2)}; })
SDK_ENTRY(void*, IDetectionFilter_clone, (void* p), { return new DetectionFilter(deref<DetectionFilter>(p)); })
SDK_ENTRY(void, delete_IDetectionFilter, (void* p), { delete static_cast<DetectionFilter*>(p); })
SDK_ENTRY(float, IDetectionFilter_classify, (void* p, void* image, void* bbox), {
  deref<DetectionFilter>(p);
  return (float)foreground_share(image_with_pixels<uint8_t>(image), box_of(deref<Rect<int>>(bbox)));
})
