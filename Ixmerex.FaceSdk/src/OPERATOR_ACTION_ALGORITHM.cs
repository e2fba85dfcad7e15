namespace Ixmerex.FaceSdk {

public enum OPERATOR_ACTION_ALGORITHM {
  /// <summary>
  /// ALG1 is 0, and DEFAULT is an alias with the same value.
  /// </summary>
  ALG1,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
