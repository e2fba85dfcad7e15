namespace Ixmerex.FaceSdk {

/**
@brief The list of available Orientation classifier algorithm implementations.
*/
public enum ORIENTATION_CLASSIFIER_TYPE {
  /**
  The first algorithm implementation type:

  - Fast and has average precision,
  - Uses points detector type ALG3,
  - CPU-only processing.

  Uses: ``points_ALG3.conf``, ``points_ALG3.wgt``.
  */
  ALG1,
  /**
  The second algorithm implementation type:

  - Slow and very precise,
  - Uses points detector type ALG4,
  - CPU-only processing.

  Uses: ``points_ALG4.conf``, ``points_ALG4.wgt``.
  */
  ALG2,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
