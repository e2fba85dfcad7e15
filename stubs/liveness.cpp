// Stand-in for the native face-analysis engine, which can't be had here: ISingleShotLivenessDetector,
// IMultiFrameLivenessDetector, ILivenessMultimodalDetector and IDeepfakeDetector. A score is a
// plain image measure.
#include "faces.h"

// Each of the four detectors keeps only its algorithm.
struct LivenessDetector {
  int alg = 0;
};

// create takes the algorithm enum's values 0 to types - 1; the config changes nothing.
#define LIVENESS_ENTRIES(Cls, create, types) \
  SDK_ENTRY(void*, Cls##_##create, (void*, int alg), { \
    return new LivenessDetector{algorithm(alg, types)}; \
  }) \
  SDK_ENTRY(void*, Cls##_clone, (void* p), { return new LivenessDetector(deref<LivenessDetector>(p)); }) \
  SDK_ENTRY(void, delete_##Cls, (void* p), { delete static_cast<LivenessDetector*>(p); })

LIVENESS_ENTRIES(ISingleShotLivenessDetector, create, 6)
LIVENESS_ENTRIES(IMultiFrameLivenessDetector, create, 1)
LIVENESS_ENTRIES(ILivenessMultimodalDetector, create, 1)
LIVENESS_ENTRIES(IDeepfakeDetector, create__SWIG_0, 1)
SDK_ENTRY(void*, IDeepfakeDetector_create__SWIG_1, (void*), { return new LivenessDetector{0}; })

SDK_ENTRY(float, ISingleShotLivenessDetector_process, (void* p, void* image, void* face), {
  deref<LivenessDetector>(p);
  return (float)contrast(image_with_pixels<uint8_t>(image), box_of(deref<Rect<int>>(face)));
})

// The mean absolute gray difference / 255 of the two boxes, each sampled at the centres of a 16 x 16
// grid over it.
SDK_ENTRY(float, IMultiFrameLivenessDetector_process, (void* p, void* image1, void* bbox1, void* image2, void* bbox2), {
  deref<LivenessDetector>(p);
  const Image8U &a = image_with_pixels<uint8_t>(image1), &b = image_with_pixels<uint8_t>(image2);
  Box ba = clip(a, box_of(deref<Rect<int>>(bbox1))), bb = clip(b, box_of(deref<Rect<int>>(bbox2)));
  const int N = 16;
  double sum = 0;
  for (int j = 0; j < N; j++)
    for (int i = 0; i < N; i++)
      sum += std::fabs(gray(a, ba.x0 + (2 * i + 1) * ba.w() / (2 * N), ba.y0 + (2 * j + 1) * ba.h() / (2 * N)) -
                       gray(b, bb.x0 + (2 * i + 1) * bb.w() / (2 * N), bb.y0 + (2 * j + 1) * bb.h() / (2 * N)));
  return (float)(sum / (N * N) / 255.0);
})

// The standard deviation / mean of the depth in the box, at most 1; the colour and infrared images
// change nothing.
SDK_ENTRY(float, ILivenessMultimodalDetector_process, (void* p, void* bbox, void*, void*, void* depth_image), {
  deref<LivenessDetector>(p);
  const Image16U& depth = image_with_pixels<uint16_t>(depth_image);
  GrayStats stats = gray_stats(depth, box_of(deref<Rect<float>>(bbox)));
  return stats.mean > 0 ? (float)std::min(1.0, stats.deviation / stats.mean) : 0.0f;
})

// |mean(left half) - mean(right half)| of the clipped box; an odd width's middle column is in both.
SDK_ENTRY(float, IDeepfakeDetector_process, (void* p, void* image, void* face), {
  deref<LivenessDetector>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Box b = clip(img, box_of(deref<Rect<int>>(face))), left = b, right = b;
  left.x1 = b.x0 + (b.w() + 1) / 2;
  right.x0 = b.x1 - (b.w() + 1) / 2;
  return (float)std::fabs(mean(img, left) - mean(img, right));
})
