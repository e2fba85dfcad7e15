// Stand-in for the native face-analysis engine, which can't be had here. This is no face engine:
// every result is computed from its input by simple rules.
//
// The pieces that every part of the stand-in shares: the entry macros, error reporting, the
// geometry and image types, the image measures and the vector entries.
#pragma once

#include <algorithm>
#include <array>
#include <cmath>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <new>
#include <stdexcept>
#include <string>
#include <type_traits>
#include <vector>

// A C# bool crosses as 4 bytes.
typedef uint32_t BOOL;

// The values of ExceptionType (Ixmerex.FaceSdk/src/ExceptionType.cs).
enum Code {
  UnknownError, BadAlloc, RuntimeError, CYREVOError, AlgorithmError, InvalidArgument, ArchiveError,
  AttributesError, ConfigError, DatabaseError, DemographicsError, DescriptorError, DetectionError,
  EmotionsError, ExtractionError, FDFilterError, FaceMaskClassifierError, GlobalTrackingError,
  MatcherError, OcclusionClassifierError, OrientationClassifierError, PointsDetectionError,
  QualityEvaluatorError, TrackMatchingError, TrackingError, LicenseError
};

struct Error : std::runtime_error {
  int code;
  Error(int code_, const std::string& message) : std::runtime_error(message), code(code_) {}
};

[[noreturn]] inline void fail(int code, const std::string& message) { throw Error(code, message); }

typedef void (*ExceptionCallback)(int code, const char* message);
inline ExceptionCallback core_callback = nullptr;
inline ExceptionCallback sdk_callback = nullptr;

// Runs an entry's body; what it throws goes to the part's callback and the entry returns zero.
template <class R, class F> R guard(ExceptionCallback callback, F body) {
  try {
    return body();
  } catch (const Error& e) {
    if (callback) callback(e.code, e.what());
  } catch (const std::bad_alloc& e) {
    if (callback) callback(BadAlloc, e.what());
  } catch (const std::exception& e) {
    if (callback) callback(RuntimeError, e.what());
  }
  if constexpr (!std::is_void_v<R>) return R{};
}

#define EXPORT extern "C" __attribute__((visibility("default")))
#define CORE_ENTRY(ret, name, params, ...) \
  EXPORT ret CSharp_IxmerexfCyrevoCore_##name params { return guard<ret>(core_callback, [&]() -> ret __VA_ARGS__); }
#define SDK_ENTRY(ret, name, params, ...) \
  EXPORT ret CSharp_IxmerexfFaceSdk_##name params { return guard<ret>(sdk_callback, [&]() -> ret __VA_ARGS__); }

// The object behind a handle; a null handle is a bad argument.
template <class T> T& deref(void* p) {
  if (!p) fail(InvalidArgument, "null object handle");
  return *static_cast<T*>(p);
}

// A plain record's field, read and written through <Cls>_<field>_get and _set; CT is the type it
// crosses as (BOOL for bool, int for an enum).
#define FIELD(Cls, T, field, CT) \
  SDK_ENTRY(CT, Cls##_##field##_get, (void* p), { return (CT)deref<T>(p).field; }) \
  SDK_ENTRY(void, Cls##_##field##_set, (void* p, CT v), { deref<T>(p).field = (decltype(T::field))v; })
// A member object: the getter returns a pointer into its owner, the setter copies.
#define MEMBER(Cls, T, field) \
  SDK_ENTRY(void*, Cls##_##field##_get, (void* p), { return &deref<T>(p).field; }) \
  SDK_ENTRY(void, Cls##_##field##_set, (void* p, void* v), { deref<T>(p).field = deref<decltype(T::field)>(v); })
#define NEW_DELETE(Cls, T) \
  SDK_ENTRY(void*, new_##Cls, (), { return new T(); }) \
  SDK_ENTRY(void, delete_##Cls, (void* p), { delete static_cast<T*>(p); })

// ---- geometry (CyrevoCore) ----

template <class T> struct Point {
  T X = 0, Y = 0;
};

template <class T> struct Rect {
  T X = 0, Y = 0, W = 0, H = 0;
  T FarX() const { return X + W; }
  T FarY() const { return Y + H; }
  T Area() const { return W * H; }
};

template <class T> struct ScoredRect : Rect<T> {
  float Score = 0;
};

template <class T> Rect<T> intersect(const Rect<T>& a, const Rect<T>& b) {
  Rect<T> r;
  r.X = std::max(a.X, b.X);
  r.Y = std::max(a.Y, b.Y);
  T farX = std::min(a.FarX(), b.FarX()), farY = std::min(a.FarY(), b.FarY());
  if (farX > r.X && farY > r.Y) {
    r.W = farX - r.X;
    r.H = farY - r.Y;
  }
  return r;
}

template <class T> double iou(const Rect<T>& a, const Rect<T>& b) {
  double overlap = (double)intersect(a, b).Area();
  double all = (double)a.Area() + (double)b.Area() - overlap;
  return all > 0 ? overlap / all : 0;
}

// ---- images (CyrevoCore) ----

// Step counts samples, not bytes.
template <class T> struct Image {
  uint32_t Width = 0, Height = 0, Channels = 0, Step = 0;
  std::vector<T> data;
  T at(uint32_t x, uint32_t y, uint32_t ch) const {
    if (x >= Width || y >= Height || ch >= Channels) fail(InvalidArgument, "pixel outside the image");
    return data[(size_t)y * Step + (size_t)x * Channels + ch];
  }
};

typedef Image<uint8_t> Image8U;
typedef Image<uint16_t> Image16U;
typedef Image<float> Image32F;

// A box in pixel coordinates, [x0, x1) x [y0, y1).
struct Box {
  int x0 = 0, y0 = 0, x1 = 0, y1 = 0;
  int w() const { return x1 - x0; }
  int h() const { return y1 - y0; }
  bool empty() const { return x1 <= x0 || y1 <= y0; }
};

template <class T> Box box_of(const Rect<T>& r) {
  return Box{(int)std::floor((double)r.X), (int)std::floor((double)r.Y),
             (int)std::ceil((double)r.X + (double)r.W), (int)std::ceil((double)r.Y + (double)r.H)};
}

template <class T> const Image<T>& image_with_pixels(void* p) {
  const Image<T>& image = deref<Image<T>>(p);
  if (image.Width == 0 || image.Height == 0 || image.Channels == 0) fail(InvalidArgument, "image has no pixels");
  return image;
}

// The box clipped to the image; an empty result is a bad argument.
template <class T> Box clip(const Image<T>& image, Box b, int code = InvalidArgument) {
  b.x0 = std::max(b.x0, 0);
  b.y0 = std::max(b.y0, 0);
  b.x1 = std::min(b.x1, (int)image.Width);
  b.y1 = std::min(b.y1, (int)image.Height);
  if (b.empty()) fail(code, "empty box");
  return b;
}

// The mean of a pixel's channels.
template <class T> double gray(const Image<T>& image, int x, int y) {
  const T* px = &image.data[(size_t)y * image.Step + (size_t)x * image.Channels];
  double sum = 0;
  for (uint32_t c = 0; c < image.Channels; c++) sum += px[c];
  return sum / image.Channels;
}

// The mean and the standard deviation of gray in the box (clipped).
struct GrayStats {
  double mean, deviation;
};

template <class T> GrayStats gray_stats(const Image<T>& image, Box b) {
  b = clip(image, b);
  double sum = 0, sq = 0, n = (double)b.w() * b.h();
  for (int y = b.y0; y < b.y1; y++)
    for (int x = b.x0; x < b.x1; x++) {
      double g = gray(image, x, y);
      sum += g;
      sq += g * g;
    }
  double m = sum / n;
  return {m, std::sqrt(std::max(0.0, sq / n - m * m))};
}

// The mean gray of the box / 255, from 0 to 1.
inline double mean(const Image8U& image, Box b) { return gray_stats(image, b).mean / 255.0; }

// The standard deviation of gray in the box / 128, at most 1.
inline double contrast(const Image8U& image, Box b) { return std::min(1.0, gray_stats(image, b).deviation / 128.0); }

// A K-class result over v: p_i = 1 - |v - (i + 0.5) / K|, normalised; returns the class with the
// highest p.
template <size_t K> int classes(double v, std::array<float, K>& probs) {
  double p[K], sum = 0;
  for (size_t i = 0; i < K; i++) sum += p[i] = 1 - std::fabs(v - (i + 0.5) / K);
  int best = 0;
  for (size_t i = 0; i < K; i++) {
    probs[i] = (float)(p[i] / sum);
    if (p[i] > p[best]) best = (int)i;
  }
  return best;
}

// A copy that the marshaller frees.
inline char* malloc_string(const std::string& s) {
  char* copy = (char*)std::malloc(s.size() + 1);
  if (!copy) throw std::bad_alloc();
  std::memcpy(copy, s.c_str(), s.size() + 1);
  return copy;
}

// ---- vectors (FaceSdk Intermediate*) ----

// The element at index of a vector or array, else InvalidArgument.
template <class C> auto& item(C& v, int index) {
  if (index < 0 || (size_t)index >= v.size()) fail(InvalidArgument, "index out of range");
  return v[index];
}

template <class T> void check_range(const std::vector<T>& v, int index, int count) {
  if (index < 0 || count < 0 || (size_t)index + count > v.size()) fail(InvalidArgument, "range out of the vector");
}

// The entries of a probs array: a std::array<float, K> inside its record.
#define PROBS_ARRAY_ENTRIES(Name, A) \
  SDK_ENTRY(void, delete_##Name, (void* p), { delete static_cast<A*>(p); }) \
  SDK_ENTRY(uint32_t, Name##_size, (void* p), { return (uint32_t)deref<A>(p).size(); }) \
  SDK_ENTRY(float, Name##_getitem, (void* p, int i), { return item(deref<A>(p), i); })

// The entries of a vector that the C# side only builds, or only reads.
#define VECTOR_IN_ENTRIES(Name, T) \
  SDK_ENTRY(void*, new_##Name, (), { return new std::vector<T>(); }) \
  SDK_ENTRY(void, delete_##Name, (void* v), { delete static_cast<std::vector<T>*>(v); }) \
  SDK_ENTRY(void, Name##_Add, (void* v, void* x), { deref<std::vector<T>>(v).push_back(deref<T>(x)); })
#define VECTOR_OUT_ENTRIES(Name, T) \
  SDK_ENTRY(void, delete_##Name, (void* v), { delete static_cast<std::vector<T>*>(v); }) \
  SDK_ENTRY(uint32_t, Name##_size, (void* v), { return (uint32_t)deref<std::vector<T>>(v).size(); }) \
  SDK_ENTRY(void*, Name##_getitemcopy, (void* v, int i), { return new T(item(deref<std::vector<T>>(v), i)); })

// Every entry of a full list proxy such as IntermediateTrackletVector.
#define VECTOR_ENTRIES(Name, T) \
  typedef std::vector<T> Name##_t; \
  SDK_ENTRY(void*, new_##Name##__SWIG_0, (), { return new Name##_t(); }) \
  SDK_ENTRY(void*, new_##Name##__SWIG_1, (void* other), { return new Name##_t(deref<Name##_t>(other)); }) \
  SDK_ENTRY(void*, new_##Name##__SWIG_2, (int capacity), { \
    if (capacity < 0) fail(InvalidArgument, "capacity"); \
    Name##_t* v = new Name##_t(); \
    v->reserve(capacity); \
    return v; \
  }) \
  SDK_ENTRY(void, delete_##Name, (void* v), { delete static_cast<Name##_t*>(v); }) \
  SDK_ENTRY(void, Name##_Clear, (void* v), { deref<Name##_t>(v).clear(); }) \
  SDK_ENTRY(void, Name##_Add, (void* v, void* x), { deref<Name##_t>(v).push_back(deref<T>(x)); }) \
  SDK_ENTRY(uint32_t, Name##_size, (void* v), { return (uint32_t)deref<Name##_t>(v).size(); }) \
  SDK_ENTRY(BOOL, Name##_empty, (void* v), { return deref<Name##_t>(v).empty(); }) \
  SDK_ENTRY(uint32_t, Name##_capacity, (void* v), { return (uint32_t)deref<Name##_t>(v).capacity(); }) \
  SDK_ENTRY(void, Name##_reserve, (void* v, uint32_t n), { deref<Name##_t>(v).reserve(n); }) \
  SDK_ENTRY(void*, Name##_getitemcopy, (void* v, int i), { return new T(item(deref<Name##_t>(v), i)); }) \
  SDK_ENTRY(void*, Name##_getitem, (void* v, int i), { return &item(deref<Name##_t>(v), i); }) \
  SDK_ENTRY(void, Name##_setitem, (void* v, int i, void* x), { item(deref<Name##_t>(v), i) = deref<T>(x); }) \
  SDK_ENTRY(void, Name##_AddRange, (void* v, void* values), { \
    Name##_t copy = deref<Name##_t>(values); \
    deref<Name##_t>(v).insert(deref<Name##_t>(v).end(), copy.begin(), copy.end()); \
  }) \
  SDK_ENTRY(void*, Name##_GetRange, (void* v, int index, int count), { \
    Name##_t& self = deref<Name##_t>(v); \
    check_range(self, index, count); \
    return new Name##_t(self.begin() + index, self.begin() + index + count); \
  }) \
  SDK_ENTRY(void, Name##_Insert, (void* v, int index, void* x), { \
    Name##_t& self = deref<Name##_t>(v); \
    check_range(self, index, 0); \
    self.insert(self.begin() + index, deref<T>(x)); \
  }) \
  SDK_ENTRY(void, Name##_InsertRange, (void* v, int index, void* values), { \
    Name##_t& self = deref<Name##_t>(v); \
    Name##_t copy = deref<Name##_t>(values); \
    check_range(self, index, 0); \
    self.insert(self.begin() + index, copy.begin(), copy.end()); \
  }) \
  SDK_ENTRY(void, Name##_RemoveAt, (void* v, int index), { \
    Name##_t& self = deref<Name##_t>(v); \
    check_range(self, index, 1); \
    self.erase(self.begin() + index); \
  }) \
  SDK_ENTRY(void, Name##_RemoveRange, (void* v, int index, int count), { \
    Name##_t& self = deref<Name##_t>(v); \
    check_range(self, index, count); \
    self.erase(self.begin() + index, self.begin() + index + count); \
  }) \
  SDK_ENTRY(void*, Name##_Repeat, (void* x, int count), { \
    if (count < 0) fail(InvalidArgument, "count"); \
    return new Name##_t(count, deref<T>(x)); \
  }) \
  SDK_ENTRY(void, Name##_Reverse__SWIG_0, (void* v), { \
    std::reverse(deref<Name##_t>(v).begin(), deref<Name##_t>(v).end()); \
  }) \
  SDK_ENTRY(void, Name##_Reverse__SWIG_1, (void* v, int index, int count), { \
    Name##_t& self = deref<Name##_t>(v); \
    check_range(self, index, count); \
    std::reverse(self.begin() + index, self.begin() + index + count); \
  }) \
  SDK_ENTRY(void, Name##_SetRange, (void* v, int index, void* values), { \
    Name##_t& self = deref<Name##_t>(v); \
    Name##_t copy = deref<Name##_t>(values); \
    check_range(self, index, (int)copy.size()); \
    std::copy(copy.begin(), copy.end(), self.begin() + index); \
  })
