namespace Ixmerex.FaceSdk {

/**
@brief The list of available Attributes algorithm implementations.
*/
public enum ATTRIBUTES_TYPE {
  /**
  The first algorithm implementation type.
  */
  ALG1 = 0,
  /**
  The second algorithm implementation type.
  */
  ALG2 = ALG1 + 1,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
