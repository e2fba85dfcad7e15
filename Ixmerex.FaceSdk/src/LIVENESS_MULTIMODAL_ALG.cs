namespace Ixmerex.FaceSdk {

/**
@brief The list of available multimodal liveness estimation implementations.
*/
public enum LIVENESS_MULTIMODAL_ALG {
  /// <summary>
  /// ALG1 is the only value, and there is no DEFAULT alias.
  /// </summary>
  ALG1 = 0,
}

}
