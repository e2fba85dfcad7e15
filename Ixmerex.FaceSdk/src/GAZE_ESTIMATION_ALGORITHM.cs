/*
 * Two gaze estimation modes, numbered zero and one in declaration order.
 */
namespace Ixmerex.FaceSdk {

public enum GAZE_ESTIMATION_ALGORITHM {
  OFFSET_1,
  ANGLE_1
}

}
