namespace Ixmerex.FaceSdk {

/**
@brief The configuration of open and closed eyes detection classifier.
*/
public enum EYES_CLASSIFIER_CONFIG {
  /// <summary>
  /// Values are passed as integers, so the order 0, 1, 2 must stay fixed.
  /// </summary>
  LEFT,
  RIGHT,
  BOTH
}

}
