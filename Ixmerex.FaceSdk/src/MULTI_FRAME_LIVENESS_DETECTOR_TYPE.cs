namespace Ixmerex.FaceSdk {

/**
@brief The list of available TemporalLiveness algorithm implementations.
*/
public enum MULTI_FRAME_LIVENESS_DETECTOR_TYPE {
  /// <summary>
  /// ALG1 is the only value, with an implicit value of 0 and no DEFAULT alias.
  /// </summary>
  ALG1,
}

}
