/*
 * Exposes native constants and equality checks as statics. Five int fields are read from native
 * getters once, when the class is first initialised, and two Equals overloads compare match items
 * by passing their handles to native code.
 */
namespace Ixmerex.FaceSdk {
public class Main {

  /// <summary>
  /// An exception from any of these getters surfaces as a TypeInitializationException on first use
  /// of Main.
  /// </summary>
  public static readonly int FACE_FEATURES_NUM = MainPINVOKE.FACE_FEATURES_NUM_get();
  public static readonly int LEFT_EYE = MainPINVOKE.LEFT_EYE_get();
  public static readonly int RIGHT_EYE = MainPINVOKE.RIGHT_EYE_get();
  public static readonly int MOUTH = MainPINVOKE.MOUTH_get();
  public static readonly int NOSE = MainPINVOKE.NOSE_get();
  /// <summary>
  /// Calls with two DatabaseMatchItem or two ArchiveMatchItem arguments bind to these overloads
  /// instead of object.Equals(object, object).
  /// </summary>
  public static bool Equals(DatabaseMatchItem a, DatabaseMatchItem b) {
    bool ret = MainPINVOKE.Equals__SWIG_0(DatabaseMatchItem.getCPtr(a), DatabaseMatchItem.getCPtr(b));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Equals(ArchiveMatchItem a, ArchiveMatchItem b) {
    bool ret = MainPINVOKE.Equals__SWIG_1(ArchiveMatchItem.getCPtr(a), ArchiveMatchItem.getCPtr(b));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
