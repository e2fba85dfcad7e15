namespace Ixmerex.FaceSdk {

/**
@brief The list of available Tracking algorithm implementations.
*/
public enum TRACKING_TYPE {
  /**
  The default algorithm implementation type.
  */
  DEFAULT = 0
}

}
