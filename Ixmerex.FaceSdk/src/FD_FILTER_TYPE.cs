namespace Ixmerex.FaceSdk {

/**
@brief The list of available False Detection filter algorithm implementations.
*/
public enum FD_FILTER_TYPE {
  /// <summary>
  /// Implicit values give ALG1 = 0 and ALG2 = 1.
  /// </summary>
  ALG1,
  ALG2,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
