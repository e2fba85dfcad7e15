namespace Ixmerex.FaceSdk {

/**
@brief The list of available emotions estimation implementations.
*/
public enum EMOTIONS_ALG {
  /**
  The first algorithm implementation type.
  */
  ALG1,
  /**
  The second algorithm implementation type.
  */
  ALG2,
  /**
  This algorithm implementation type was implemented specifically for ATM use cases. This algorithm determines the presence of positive emotions.

  Features:

  - Returns accurate result - presence of positive emotions - if the mouth is not hidden,
  - Separate algorithm for ATM use cases.

  Limitations:

  - Does not work with complicated facial expression different from normal or smile.
  */
  HAPPINESS_ONLY,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
