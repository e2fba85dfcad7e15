namespace Ixmerex.FaceSdk {

/**
@brief The list of available face detection algorithm implementations.
*/
public enum DETECTOR_TYPE {
  /**
  The ALG1 algorithm implementation type is built on top of first-generation face detectors:

  Features:
  
  + Frontal face detection.
  + No in-plane rotation.
  + CPU-only prcessing, no neural network acceleration.

  Limitations:

  - Due to its high speed of detection, can detect and track faces with speeds above 2 m/s (millisecond shutter time).
  - Can miss faces in unusual lightings.
  
  If the version of face detection you are using has such limitations, you can try using the ALG2 detection type.

  @warning This version of face detector loads modern GPU to 10-30%, though it usually works in CPU-only mode.

  Uses: ``fd_ALG1.conf``, ``fd_ALG1.wgt`` files.
  */
  ALG1,
  /**
  The ALG2 algorithm implementation type is built on top of second-generation face detectors:

  Features:
   
  + High accuracy multiple face detection.
  + Frontal face detection.
  + No in-plane rotation.
  + CPU-only processing, no neural network acceleration.

  Limitations:
   
  - Due to lower speed of detection, can be unsuitable for detection tasks when faces are moving with speeds above 1 m/s.
  
  If the version of face detection you are using has such limitations, you can try to use the ALG1 detection type.

  Uses: ``fd_ALG2.conf``, ``fd_ALG2.wgt`` files.
  */
  ALG2,
  /**
  The ALG3 algorithm implementation type provides high accuracy multiple face detection using nVidia GPU.

  Features:
  + Highest speed multiple face detection.
  + Faces under strongly changing lighting.
  + Frontal face detection.
  + No in-plane rotation.
   
  Limitations:
   
  - Less accurate than ALG2.
  - Inference with nVidia GPU (and, in future releases, with VPU).

  Uses: ``fd_ALG3.conf``, ``fd_ALG3.wgt`` files.
  */
  ALG3 = ALG2 + 4,
  /**
  The default algorithm implementation type.
  */
  DEFAULT = ALG1
}

}
