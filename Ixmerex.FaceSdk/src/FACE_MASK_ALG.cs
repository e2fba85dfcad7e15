namespace Ixmerex.FaceSdk {

/**
@brief The list of available face mask detection implementations.
*/
public enum FACE_MASK_ALG {
  /**
      Mouth and nose region classifier type. Uses: ``face_mask_ALG1.conf``, ``face_mask_ALG1.wgt``
  */
  ALG1 = 0,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
