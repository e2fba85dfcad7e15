namespace Ixmerex.FaceSdk {

/**
@brief The list of available Quality estimation algorithm implementations.
*/
public enum QUALITY_ESTIMATOR_TYPE {
  /**
      The first algorithm implementation type.
  */
  ALG1,
  /**
      The second algorithm implementation type.
  */
  ALG2,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
