namespace Ixmerex.FaceSdk {

/**
@brief The list of available DeepfakeDetector algorithm implementations.
*/
public enum DEEPFAKE_DETECTOR_TYPE {
  /**
  The first algorithm implementation type.
  */
  ALG1 = 0,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
