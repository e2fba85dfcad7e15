namespace Ixmerex.FaceSdk {

/**
@brief The list of available open and closed eyes classifiers.
*/
public enum EYES_CLASSIFIER_TYPE {
  /**
  The default configuration type.
  */
  DEFAULT = 0
}

}
