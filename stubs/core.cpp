// Stand-in for the native face-analysis engine, which can't be had here: the CyrevoCore entries
// (points, sizes, rects, images).
#include "common.h"

EXPORT void SWIGRegisterExceptionCallbacks_CyrevoCore(ExceptionCallback callback) { core_callback = callback; }

template <class T> Point<T> point(T x = 0, T y = 0) { return Point<T>{x, y}; }
template <class T> Rect<T> rect(T x = 0, T y = 0, T w = 0, T h = 0) { return Rect<T>{x, y, w, h}; }
template <class T> ScoredRect<T>* scored(const Rect<T>& r, float score = 0) {
  ScoredRect<T>* s = new ScoredRect<T>();
  static_cast<Rect<T>&>(*s) = r;
  s->Score = score;
  return s;
}

#define CORE_FIELD(Cls, T, field, CT) \
  CORE_ENTRY(CT, Cls##_##field##_get, (void* p), { return deref<T>(p).field; }) \
  CORE_ENTRY(void, Cls##_##field##_set, (void* p, CT v), { deref<T>(p).field = v; })
#define CORE_DELETE_SWAP(Cls, T) \
  CORE_ENTRY(void, delete_##Cls, (void* p), { delete static_cast<T*>(p); }) \
  CORE_ENTRY(void, Cls##_Swap, (void* a, void* b), { std::swap(deref<T>(a), deref<T>(b)); })

// Points and sizes: per-component arithmetic.
#define CORE_PAIR(Cls, N) \
  CORE_FIELD(Cls, Point<N>, X, N) \
  CORE_FIELD(Cls, Point<N>, Y, N) \
  CORE_DELETE_SWAP(Cls, Point<N>) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_0, (N x, N y), { return new Point<N>(point<N>(x, y)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_1, (N x), { return new Point<N>(point<N>(x)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_2, (), { return new Point<N>(); }) \
  CORE_ENTRY(void*, Cls##_Add, (void* a, void* b), { \
    return new Point<N>(point<N>(deref<Point<N>>(a).X + deref<Point<N>>(b).X, deref<Point<N>>(a).Y + deref<Point<N>>(b).Y)); \
  }) \
  CORE_ENTRY(void*, Cls##_Sub, (void* a, void* b), { \
    return new Point<N>(point<N>(deref<Point<N>>(a).X - deref<Point<N>>(b).X, deref<Point<N>>(a).Y - deref<Point<N>>(b).Y)); \
  }) \
  CORE_ENTRY(BOOL, Cls##_Equals, (void* a, void* b), { \
    return deref<Point<N>>(a).X == deref<Point<N>>(b).X && deref<Point<N>>(a).Y == deref<Point<N>>(b).Y; \
  })

#define CORE_POINT(Cls, N) \
  CORE_PAIR(Cls, N) \
  CORE_ENTRY(void*, Cls##_Div, (void* p, N k), { \
    if (k == 0) fail(InvalidArgument, "division by zero"); \
    return new Point<N>(point<N>(deref<Point<N>>(p).X / k, deref<Point<N>>(p).Y / k)); \
  }) \
  CORE_ENTRY(double, Cls##_Distance, (void* a, void* b), { \
    double dx = (double)deref<Point<N>>(a).X - deref<Point<N>>(b).X, dy = (double)deref<Point<N>>(a).Y - deref<Point<N>>(b).Y; \
    return std::sqrt(dx * dx + dy * dy); \
  })

#define CORE_SIZE(Cls, N) \
  CORE_PAIR(Cls, N) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_3, (void* p), { return new Point<N>(deref<Point<N>>(p)); })

#define CORE_RECT(Cls, N) \
  CORE_FIELD(Cls, Rect<N>, X, N) \
  CORE_FIELD(Cls, Rect<N>, Y, N) \
  CORE_FIELD(Cls, Rect<N>, W, N) \
  CORE_FIELD(Cls, Rect<N>, H, N) \
  CORE_DELETE_SWAP(Cls, Rect<N>) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_0, (N x, N y, N w, N h), { return new Rect<N>(rect<N>(x, y, w, h)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_1, (N x, N y, N w), { return new Rect<N>(rect<N>(x, y, w)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_2, (N x, N y), { return new Rect<N>(rect<N>(x, y)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_3, (N x), { return new Rect<N>(rect<N>(x)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_4, (), { return new Rect<N>(); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_5, (void* r), { return new Rect<N>(deref<Rect<N>>(r)); }) \
  CORE_ENTRY(void*, Cls##_Intersect, (void* a, void* b), { return new Rect<N>(intersect(deref<Rect<N>>(a), deref<Rect<N>>(b))); }) \
  CORE_ENTRY(void*, Cls##_Merge, (void* a, void* b), { \
    const Rect<N>&ra = deref<Rect<N>>(a), &rb = deref<Rect<N>>(b); \
    N x = std::min(ra.X, rb.X), y = std::min(ra.Y, rb.Y); \
    return new Rect<N>(rect<N>(x, y, std::max(ra.FarX(), rb.FarX()) - x, std::max(ra.FarY(), rb.FarY()) - y)); \
  }) \
  CORE_ENTRY(BOOL, Cls##_Equals, (void* a, void* b), { \
    const Rect<N>&ra = deref<Rect<N>>(a), &rb = deref<Rect<N>>(b); \
    return ra.X == rb.X && ra.Y == rb.Y && ra.W == rb.W && ra.H == rb.H; \
  }) \
  CORE_ENTRY(double, Cls##_IoU, (void* a, void* b), { return iou(deref<Rect<N>>(a), deref<Rect<N>>(b)); }) \
  CORE_ENTRY(N, Cls##_Area, (void* p), { return deref<Rect<N>>(p).Area(); }) \
  CORE_ENTRY(N, Cls##_FarX, (void* p), { return deref<Rect<N>>(p).FarX(); }) \
  CORE_ENTRY(N, Cls##_FarY, (void* p), { return deref<Rect<N>>(p).FarY(); })

// A scored rect inherits its rect; the upcast gives the base pointer of the same object.
#define CORE_SCORED_RECT(Cls, N) \
  CORE_FIELD(Cls, ScoredRect<N>, Score, float) \
  CORE_DELETE_SWAP(Cls, ScoredRect<N>) \
  CORE_ENTRY(void*, Cls##_SWIGUpcast, (void* p), { return static_cast<Rect<N>*>(static_cast<ScoredRect<N>*>(p)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_0, (N x, N y, N w, N h, float s), { return scored(rect<N>(x, y, w, h), s); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_1, (N x, N y, N w, N h), { return scored(rect<N>(x, y, w, h)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_2, (N x, N y, N w), { return scored(rect<N>(x, y, w)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_3, (N x, N y), { return scored(rect<N>(x, y)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_4, (N x), { return scored(rect<N>(x)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_5, (), { return scored(rect<N>()); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_6, (void* r, float s), { return scored(deref<Rect<N>>(r), s); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_7, (void* r), { return scored(deref<Rect<N>>(r)); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_8, (void* r), { return new ScoredRect<N>(deref<ScoredRect<N>>(r)); })

CORE_POINT(IPoint, int32_t)
CORE_POINT(UPoint, uint32_t)
CORE_POINT(FPoint, float)
CORE_SIZE(ISize, int32_t)
CORE_SIZE(USize, uint32_t)
CORE_SIZE(FSize, float)
CORE_RECT(IRect, int32_t)
CORE_RECT(URect, uint32_t)
CORE_RECT(FRect, float)
CORE_SCORED_RECT(IScoredRect, int32_t)
CORE_SCORED_RECT(UScoredRect, uint32_t)
CORE_SCORED_RECT(FScoredRect, float)

template <class T> Image<T>* new_image(uint32_t width, uint32_t height, uint32_t channels, uint32_t step) {
  if ((uint64_t)step < (uint64_t)width * channels) fail(InvalidArgument, "step shorter than a row");
  Image<T>* image = new Image<T>();
  image->Width = width;
  image->Height = height;
  image->Channels = channels;
  image->Step = step;
  image->data.assign((size_t)height * step, T());
  return image;
}

// (data, w, h, c, step) copies each row of w * c samples; rows are step samples apart.
template <class T> Image<T>* copy_image(const T* data, uint32_t width, uint32_t height, uint32_t channels, uint32_t step) {
  Image<T>* image = new_image<T>(width, height, channels, step);
  if (!data && !image->data.empty()) {
    delete image;
    fail(InvalidArgument, "null pixel data");
  }
  for (uint32_t y = 0; y < height; y++)
    std::copy(data + (size_t)y * step, data + (size_t)y * step + (size_t)width * channels, image->data.begin() + (size_t)y * step);
  return image;
}

#define CORE_IMAGE(Cls, T) \
  CORE_DELETE_SWAP(Cls, Image<T>) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_0, (), { return new Image<T>(); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_1, (uint32_t w, uint32_t h, uint32_t c), { return new_image<T>(w, h, c, w * c); }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_2, (void* data, uint32_t w, uint32_t h, uint32_t c, uint32_t step), { \
    return copy_image<T>(static_cast<const T*>(data), w, h, c, step); \
  }) \
  CORE_ENTRY(void*, new_##Cls##__SWIG_3, (void* p), { return new Image<T>(deref<Image<T>>(p)); }) \
  CORE_ENTRY(void*, Cls##_Data, (void* p), { \
    Image<T>& image = deref<Image<T>>(p); \
    return image.data.empty() ? nullptr : image.data.data(); \
  }) \
  CORE_ENTRY(T, Cls##_GetValue, (void* p, uint32_t x, uint32_t y, uint32_t ch), { return deref<Image<T>>(p).at(x, y, ch); }) \
  CORE_ENTRY(uint32_t, Cls##_Width_get, (void* p), { return deref<Image<T>>(p).Width; }) \
  CORE_ENTRY(uint32_t, Cls##_Height_get, (void* p), { return deref<Image<T>>(p).Height; }) \
  CORE_ENTRY(uint32_t, Cls##_Channels_get, (void* p), { return deref<Image<T>>(p).Channels; }) \
  CORE_ENTRY(uint32_t, Cls##_Step_get, (void* p), { return deref<Image<T>>(p).Step; })

CORE_IMAGE(Image8U, uint8_t)
CORE_IMAGE(Image16U, uint16_t)
CORE_IMAGE(Image32F, float)
