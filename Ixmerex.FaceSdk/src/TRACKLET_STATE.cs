namespace Ixmerex.FaceSdk {

/**
The state in which the tracklet résume during tracking.
*/
public enum TRACKLET_STATE {
  /// <summary>
  /// The state setter casts to int, so ALIVE = 0, LOST = 1 and DEAD = 2 must stay in this order.
  /// </summary>
  ALIVE,
  LOST,
  DEAD 
}

}
