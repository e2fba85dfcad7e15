namespace Ixmerex.FaceSdk {

/**
@brief The list of available algorithm implementations of recognition descriptors.
*/
public enum RECOGNITION_ALGO {
  /**
  The ALG1 algorithm. This is the most accurate preceptual recognition algorithm of specific version of descriptor. This algorithm is most reliable for enrollment descriptor types.

  Uses: ``descriptor_ALG1.conf``, ``descriptor_ALG1.wgt`` files.
  */
  ALG1,
  /**
  The ALG2 algorithm.
  */
  ALG2,
  /**
  The ALG3 algorithm. This is the default algorithm in SDK v1 for recognition descriptors.
  */
  ALG3,
  /**
  The ALG4 algorithm is optimized for accuracy and high speed.

  Uses: ``descriptor_ALG4.conf``, ``descriptor_ALG4.wgt`` files.
  */
  ALG4,
  /**
  The ALG5 algorithm has compact memory requirements and lower speed processing.

  Uses: ``descriptor_ALG5.conf``, ``descriptor_ALG5.wgt`` files.
  */
  ALG5
}

}
