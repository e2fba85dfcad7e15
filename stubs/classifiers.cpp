// Stand-in for the native face-analysis engine, which can't be had here: the face classifiers
// (IAttributes, IDemographics, IEmotions, IEyesClosenessClassifier, IFaceMaskClassifier,
// IGazeEstimator, IGazeCalibration, ISeatBeltClassifier) and the records they return. Each result
// is a K-class result or a measure over a part of the face box.
#include "faces.h"

namespace {

// A chosen class and its probabilities: value 0 and all probs 0 until classified.
template <size_t K> struct Classes {
  int value = 0;
  std::array<float, K> probs{};
};

struct AttributesRecord {
  Classes<GLASSES_TYPES> glasses;
  Classes<FACIAL_HAIR_TYPES> facial_hair;
  Classes<HAIR_COLORS> hair_color;
  Classes<HAIR_TYPES> hair_type;
  Classes<HEADWEAR_TYPES> headwear;
};

struct Request {
  bool Glasses = false, FacialHair = false, HairColor = false, HairType = false, Headwear = false;
};
const Request every_attribute{true, true, true, true, true};

struct Age {
  float value = 0;
};

struct DemographicsRecord {
  Age age;
  Classes<GENDER_TYPES> gender;
  Classes<ETHNICITY_TYPES> ethnicity;
};

struct Gaze {
  float x = 0, y = 0;
};

struct FaceAngles {
  float yaw = 0, pitch = 0, roll = 0;
};

struct EyesCloseness {
  float left = 0, right = 0;
};

struct FaceQuality {
  float overall = 0, overexposure = 0, underexposure = 0, blurriness = 0;
  FaceAngles angles;
  EyesCloseness eyes;
};

struct FaceQualityConfigure {
  bool overall = false, angles = false, eyes = false, overexposure = false, underexposure = false, blurriness = false;
};

// The classifiers keep their algorithm; IAttributes also the Request given to create.
struct Classifier {
  int alg = 0;
};

struct AttributesClassifier {
  int alg = 0;
  Request request;
};

// desired = a * raw + b, for x and for y.
struct GazeCalibration {
  double a[2] = {1, 1}, b[2] = {0, 0};
};

typedef std::vector<Point<float>> FeaturePoints;
typedef std::vector<Gaze> Gazes;

// The face box, clipped to the image.
Box face(const Image8U& image, void* bbox) { return clip(image, box_of(deref<Rect<int>>(bbox))); }

// The rows of the box from `from` to `to` (fractions of its height), never empty.
Box rows(Box b, double from, double to) {
  return Box{b.x0, b.y0 + (int)std::floor(b.h() * from), b.x1, b.y0 + (int)std::ceil(b.h() * to)};
}

// first is the enum value of class 0: 1 where the enum has UNKNOWN = 0.
template <size_t K> void classify(Classes<K>& result, double v, int first = 1) { result.value = classes(v, result.probs) + first; }

AttributesRecord* attributes(void* image, void* bbox, const Request& request) {
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Box b = face(img, bbox), top = rows(b, 0, 0.25);
  AttributesRecord result;
  if (request.Glasses) classify(result.glasses, mean(img, rows(b, 0, 0.5)));
  if (request.FacialHair) classify(result.facial_hair, mean(img, rows(b, 0.5, 1)));
  if (request.HairColor) classify(result.hair_color, mean(img, top));
  if (request.HairType) classify(result.hair_type, mean(img, top));
  if (request.Headwear) classify(result.headwear, mean(img, top));
  return new AttributesRecord(result);
}

// The square around feature point i: a quarter of the points' spread a side, at least 3.
Box square(void* points, int i) {
  const FeaturePoints& p = deref<FeaturePoints>(points);
  if (p.size() != (size_t)FACE_FEATURES_NUM) fail(InvalidArgument, "Invalid size of supplied face feature points array");
  float x0 = p[0].X, x1 = p[0].X, y0 = p[0].Y, y1 = p[0].Y;
  for (const Point<float>& q : p) {
    x0 = std::min(x0, q.X), x1 = std::max(x1, q.X);
    y0 = std::min(y0, q.Y), y1 = std::max(y1, q.Y);
  }
  int side = (int)std::lround(std::max(3.0, std::max(x1 - x0, y1 - y0) / 4.0));
  int x = (int)std::lround(p[i].X - side / 2.0), y = (int)std::lround(p[i].Y - side / 2.0);
  return Box{x, y, x + side, y + side};
}

EyesCloseness* eyes(void* image, void* points) {
  const Image8U& img = image_with_pixels<uint8_t>(image);
  return new EyesCloseness{(float)(1 - mean(img, square(points, LEFT_EYE))), (float)(1 - mean(img, square(points, RIGHT_EYE)))};
}

// The least-squares line through the pairs of one axis.
void fit(const Gazes& raw, const Gazes& desired, float Gaze::*axis, double& a, double& b) {
  double n = (double)raw.size(), mr = 0, md = 0, srr = 0, srd = 0;
  for (size_t i = 0; i < raw.size(); i++) mr += raw[i].*axis / n, md += desired[i].*axis / n;
  for (size_t i = 0; i < raw.size(); i++) {
    srr += (raw[i].*axis - mr) * (raw[i].*axis - mr);
    srd += (raw[i].*axis - mr) * (desired[i].*axis - md);
  }
  if (srr < 1e-12) fail(InvalidArgument, "raw gaze values do not vary");
  a = srd / srr;
  b = md - a * mr;
}

}  // namespace

#define OBJECT(Cls, T) \
  SDK_ENTRY(void*, Cls##_clone, (void* p), { return new T(deref<T>(p)); }) \
  SDK_ENTRY(void, delete_##Cls, (void* p), { delete static_cast<T*>(p); })
// A class result record: its value, and its probs behind the Intermediate*ProbsArray entries.
#define CLASSES(Cls, T, Probs) \
  NEW_DELETE(Cls, T) \
  FIELD(Cls, T, value, int) \
  SDK_ENTRY(void*, Cls##_probs_get, (void* p), { return &deref<T>(p).probs; }) \
  PROBS_ARRAY_ENTRIES(Probs, decltype(T::probs))

// ---- records ----

CLASSES(Attributes_Glasses, Classes<GLASSES_TYPES>, IntermediateGlassesProbsArray)
CLASSES(Attributes_FacialHair, Classes<FACIAL_HAIR_TYPES>, IntermediateFacialHairProbsArray)
CLASSES(Attributes_HairColor, Classes<HAIR_COLORS>, IntermediateHairColorProbsArray)
CLASSES(Attributes_HairType, Classes<HAIR_TYPES>, IntermediateHairTypeProbsArray)
CLASSES(Attributes_Headwear, Classes<HEADWEAR_TYPES>, IntermediateHeadwearProbsArray)
NEW_DELETE(Attributes, AttributesRecord)
MEMBER(Attributes, AttributesRecord, glasses)
MEMBER(Attributes, AttributesRecord, facial_hair)
MEMBER(Attributes, AttributesRecord, hair_color)
MEMBER(Attributes, AttributesRecord, hair_type)
MEMBER(Attributes, AttributesRecord, headwear)

NEW_DELETE(IAttributes_Request, Request)
FIELD(IAttributes_Request, Request, Glasses, BOOL)
FIELD(IAttributes_Request, Request, FacialHair, BOOL)
FIELD(IAttributes_Request, Request, HairColor, BOOL)
FIELD(IAttributes_Request, Request, HairType, BOOL)
FIELD(IAttributes_Request, Request, Headwear, BOOL)

NEW_DELETE(Demographics_Age, Age)
FIELD(Demographics_Age, Age, value, float)
CLASSES(Demographics_Gender, Classes<GENDER_TYPES>, IntermediateGenderProbsArray)
CLASSES(Demographics_Ethnicity, Classes<ETHNICITY_TYPES>, IntermediateEthnicityProbsArray)
NEW_DELETE(Demographics, DemographicsRecord)
MEMBER(Demographics, DemographicsRecord, age)
MEMBER(Demographics, DemographicsRecord, gender)
MEMBER(Demographics, DemographicsRecord, ethnicity)

CLASSES(Emotions, Classes<EMOTIONS_TYPES>, IntermediateEmotionProbsArray)
CLASSES(FaceMaskEstimation, Classes<FACE_MASK_TYPES>, IntermediateFaceMaskEstimationProbsArray)

NEW_DELETE(EyesCloseness, EyesCloseness)
FIELD(EyesCloseness, EyesCloseness, left, float)
FIELD(EyesCloseness, EyesCloseness, right, float)

SDK_ENTRY(void*, new_Gaze__SWIG_0, (double x, double y), { return new Gaze{(float)x, (float)y}; })
SDK_ENTRY(void*, new_Gaze__SWIG_1, (), { return new Gaze(); })
SDK_ENTRY(void, delete_Gaze, (void* p), { delete static_cast<Gaze*>(p); })
FIELD(Gaze, Gaze, x, float)
FIELD(Gaze, Gaze, y, float)

SDK_ENTRY(void*, new_FaceAngles__SWIG_0, (), { return new FaceAngles(); })
SDK_ENTRY(void*, new_FaceAngles__SWIG_1, (float yaw, float pitch, float roll), { return new FaceAngles{yaw, pitch, roll}; })
SDK_ENTRY(void, delete_FaceAngles, (void* p), { delete static_cast<FaceAngles*>(p); })
FIELD(FaceAngles, FaceAngles, yaw, float)
FIELD(FaceAngles, FaceAngles, pitch, float)
FIELD(FaceAngles, FaceAngles, roll, float)

NEW_DELETE(FaceQuality, FaceQuality)
FIELD(FaceQuality, FaceQuality, overall, float)
FIELD(FaceQuality, FaceQuality, overexposure, float)
FIELD(FaceQuality, FaceQuality, underexposure, float)
FIELD(FaceQuality, FaceQuality, blurriness, float)
MEMBER(FaceQuality, FaceQuality, angles)
MEMBER(FaceQuality, FaceQuality, eyes)

NEW_DELETE(FaceQualityConfigure, FaceQualityConfigure)
FIELD(FaceQualityConfigure, FaceQualityConfigure, overall, BOOL)
FIELD(FaceQualityConfigure, FaceQualityConfigure, angles, BOOL)
FIELD(FaceQualityConfigure, FaceQualityConfigure, eyes, BOOL)
FIELD(FaceQualityConfigure, FaceQualityConfigure, overexposure, BOOL)
FIELD(FaceQualityConfigure, FaceQualityConfigure, underexposure, BOOL)
FIELD(FaceQualityConfigure, FaceQualityConfigure, blurriness, BOOL)

VECTOR_IN_ENTRIES(IntermediateFaceFeaturePoints, Point<float>)
VECTOR_IN_ENTRIES(IntermediateGazeVector, Gaze)

// ---- classifiers ----

// IAttributes: without a Request (or with a null one), create asks for every attribute and classify
// for those asked at create.
SDK_ENTRY(void*, IAttributes_create__SWIG_0, (void*, int alg, void* request), {
  return new AttributesClassifier{algorithm(alg, 2), request ? deref<Request>(request) : every_attribute};
})
SDK_ENTRY(void*, IAttributes_create__SWIG_1, (void*, int alg), {
  return new AttributesClassifier{algorithm(alg, 2), every_attribute};
})
OBJECT(IAttributes, AttributesClassifier)
SDK_ENTRY(void*, IAttributes_classify__SWIG_0, (void* p, void* image, void* bbox), {
  return attributes(image, bbox, deref<AttributesClassifier>(p).request);
})
SDK_ENTRY(void*, IAttributes_classify__SWIG_1, (void* p, void* image, void* bbox, void* request), {
  return attributes(image, bbox, request ? deref<Request>(request) : deref<AttributesClassifier>(p).request);
})

// IDemographics: age over the box, gender over its upper half, ethnicity over the box.
SDK_ENTRY(void*, IDemographics_create, (void*, int alg), { return new Classifier{algorithm(alg, 3)}; })
OBJECT(IDemographics, Classifier)
SDK_ENTRY(void*, IDemographics_classify, (void* p, void* image, void* bbox), {
  deref<Classifier>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Box b = face(img, bbox);
  DemographicsRecord result;
  result.age.value = (float)(100 * mean(img, b));
  classify(result.gender, mean(img, rows(b, 0, 0.5)));
  classify(result.ethnicity, mean(img, b));
  return new DemographicsRecord(result);
})

// IEmotions: over the square around the MOUTH point.
SDK_ENTRY(void*, IEmotions_create, (void*, int alg), { return new Classifier{algorithm(alg, 3)}; })
OBJECT(IEmotions, Classifier)
SDK_ENTRY(void*, IEmotions_classify, (void* p, void* image, void* points), {
  deref<Classifier>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Classes<EMOTIONS_TYPES> result;
  classify(result, mean(img, square(points, MOUTH)));
  return new Classes<EMOTIONS_TYPES>(result);
})

// IEyesClosenessClassifier: the config changes nothing in the stand-in.
SDK_ENTRY(void*, IEyesClosenessClassifier_create, (void*, int alg), { return new Classifier{algorithm(alg, 1)}; })
OBJECT(IEyesClosenessClassifier, Classifier)
SDK_ENTRY(void*, IEyesClosenessClassifier_classify__SWIG_0, (void* p, void* image, void* points, int), {
  deref<Classifier>(p);
  return eyes(image, points);
})
SDK_ENTRY(void*, IEyesClosenessClassifier_classify__SWIG_1, (void* p, void* image, void* points), {
  deref<Classifier>(p);
  return eyes(image, points);
})

// IFaceMaskClassifier: over the lower half of the box; its classes have no UNKNOWN.
SDK_ENTRY(void*, IFaceMaskClassifier_create, (void*, int alg), { return new Classifier{algorithm(alg, 1)}; })
OBJECT(IFaceMaskClassifier, Classifier)
SDK_ENTRY(void*, IFaceMaskClassifier_classify, (void* p, void* image, void* bbox), {
  deref<Classifier>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Classes<FACE_MASK_TYPES> result;
  classify(result, mean(img, rows(face(img, bbox), 0.5, 1)), 0);
  return new Classes<FACE_MASK_TYPES>(result);
})

// IGazeEstimator: the offset of the gray-weighted centre from the middle, in half widths and
// half heights.
SDK_ENTRY(void*, IGazeEstimator_create, (void*, int alg), { return new Classifier{algorithm(alg, 2)}; })
OBJECT(IGazeEstimator, Classifier)
SDK_ENTRY(void*, IGazeEstimator_estimate, (void* p, void* image, void* bbox), {
  deref<Classifier>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Box b = face(img, bbox);
  double sum = 0, sx = 0, sy = 0;
  for (int y = b.y0; y < b.y1; y++)
    for (int x = b.x0; x < b.x1; x++) {
      double g = gray(img, x, y);
      sum += g, sx += g * (x + 0.5), sy += g * (y + 0.5);
    }
  Gaze gaze;
  if (sum > 0) {
    gaze.x = (float)((sx / sum - (b.x0 + b.x1) / 2.0) / (b.w() / 2.0));
    gaze.y = (float)((sy / sum - (b.y0 + b.y1) / 2.0) / (b.h() / 2.0));
  }
  return new Gaze(gaze);
})

// IGazeCalibration: the identity until configure fits a line per axis.
SDK_ENTRY(void*, IGazeCalibration_create, (void*), { return new GazeCalibration(); })
SDK_ENTRY(void, delete_IGazeCalibration, (void* p), { delete static_cast<GazeCalibration*>(p); })
SDK_ENTRY(void, IGazeCalibration_configure, (void* p, void* raw_values, void* desired_values), {
  GazeCalibration& calibration = deref<GazeCalibration>(p);
  const Gazes &raw = deref<Gazes>(raw_values), &desired = deref<Gazes>(desired_values);
  if (raw.size() != desired.size()) fail(InvalidArgument, "raw and desired gaze lists differ in length");
  if (raw.size() < 2) fail(InvalidArgument, "calibration needs at least 2 pairs");
  GazeCalibration fitted;
  fit(raw, desired, &Gaze::x, fitted.a[0], fitted.b[0]);
  fit(raw, desired, &Gaze::y, fitted.a[1], fitted.b[1]);
  calibration = fitted;
})
SDK_ENTRY(void*, IGazeCalibration_apply, (void* p, void* gaze), {
  const GazeCalibration& c = deref<GazeCalibration>(p);
  const Gaze& raw = deref<Gaze>(gaze);
  return new Gaze{(float)(c.a[0] * raw.x + c.b[0]), (float)(c.a[1] * raw.y + c.b[1])};
})

// ISeatBeltClassifier: the contrast of the strip below the box, as wide and as high as the box.
SDK_ENTRY(void*, ISeatBeltClassifier_create, (void*), { return new Classifier(); })
OBJECT(ISeatBeltClassifier, Classifier)
SDK_ENTRY(float, ISeatBeltClassifier_classify, (void* p, void* image, void* bbox), {
  deref<Classifier>(p);
  const Image8U& img = image_with_pixels<uint8_t>(image);
  Box b = face(img, bbox);
  return (float)contrast(img, Box{b.x0, b.y1, b.x1, b.y1 + b.h()});
})
