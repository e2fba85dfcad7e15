namespace Ixmerex.FaceSdk {

/**
@brief The list of available face occlusion detection algorithm implementations.
*/
public enum OCCLUSION_ALG {
  /**
  Face occlusion classifier. Uses: ``occlusion_ALG1.conf``, ``occlusion_ALG1.wgt`` files.
  */
  ALG1,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
