/*
 * Internal error categories numbered from zero in declaration order: UnknownError is 0 and
 * LicenseError is 25, so inserting or moving a member renumbers every member after it.
 */
namespace Ixmerex.FaceSdk {

internal enum ExceptionType { 
  UnknownError,
  BadAlloc,
  RuntimeError,
  CYREVOError,
  AlgorithmError,
  InvalidArgument,
  ArchiveError,
  AttributesError,
  ConfigError,
  DatabaseError,
  DemographicsError,
  DescriptorError,
  DetectionError,
  EmotionsError,
  ExtractionError,
  FDFilterError,
  FaceMaskClassifierError,
  GlobalTrackingError,
  MatcherError,
  OcclusionClassifierError,
  OrientationClassifierError,
  PointsDetectionError,
  QualityEvaluatorError,
  TrackMatchingError,
  TrackingError,
  LicenseError
}

}
