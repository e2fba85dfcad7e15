namespace Ixmerex.FaceSdk {

/**
@brief The list of available detection of keypoints algorithm implementations.
*/
public enum POINTS_DETECTOR_TYPE {
  /**
  The ALG1 Points detector.

  Features:

  - Higher speed processing,
  - Lower accuracy of points detection,
  - Default points detector for TemporalLiveness estimator and Tracking.

  Uses: ``points_ALG1.conf``, ``points_ALG1.wgt`` files.
  */
  ALG1,
  /**
  The ALG2 Points detector.

  Features:

  - Lower speed processing,
  - Higher accuracy of points detection,
  - Points are precise in the center of a pupil or on the corner of a mouth,
  - Points are precise on both synthesized and real head rotations.

  Uses: ``points_ALG2.conf``, ``points_ALG2.wgt`` files.

  @warning Points detector type ALG2 will be deprecated, use type ALG3 instead.
  */
  ALG2,
  /**
  The ALG3 Points detector.

  Features:

  - Higher speed processing,
  - Lower accuracy of points detection,
  - Default points detector for Orientation estimator.

  Uses: `points_ALG3.conf`, `points_ALG3.wgt` files.
  */
  ALG3,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
