namespace Ixmerex.FaceSdk {

/**
@brief The list of available SingleShotLiveness algorithm implementations.
*/
public enum SINGLE_SHOT_LIVENESS_DETECTOR_TYPE {

  /**
  This liveness detector uses default color frames.
  */
  DETECT_FRAMES = 0,
  /**
  This liveness detector uses RGB and ToF frames.
  */
  INFRARED_IMAGE = 1,
  /**
  @warning This enum value is for internal usage only and might change soon.
  */
  TEXTURE_1 = DETECT_FRAMES + 2,
  /**
  @warning This enum value is for internal usage only and might change soon.
  */
  TEXTURE_2 = TEXTURE_1 + 1,
  /**
  This liveness detector uses default color frames.
  */
  DETECT_FRAMES_2 = DETECT_FRAMES + 4,
  /**
  @warning This enum value is for internal usage only.
  */
  FUSED_TEXTURE_FRAMES_1 = DETECT_FRAMES_2 + 1,
}

}
