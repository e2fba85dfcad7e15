/*
 * Wraps a native detector that returns a float score for a face rectangle in an image. create
 * builds it from a ConfigManager, with or without an explicit DEEPFAKE_DETECTOR_TYPE, and returns
 * null when native creation gives a zero pointer. The wrapper owns what create and clone return
 * and deletes it once, on Dispose or finalization. Native errors are rethrown after each call.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IDeepfakeDetector : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeepfakeDetector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeepfakeDetector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeepfakeDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IDeepfakeDetector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IDeepfakeDetector create(ConfigManager mngr, DEEPFAKE_DETECTOR_TYPE alg_type) {
    IntPtr cPtr = MainPINVOKE.IDeepfakeDetector_create__SWIG_0(ConfigManager.getCPtr(mngr), (int)alg_type);
    IDeepfakeDetector ret = (cPtr == IntPtr.Zero) ? null : new IDeepfakeDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeepfakeDetector create(ConfigManager mngr) {
    // This overload passes no algorithm type, so the choice of type is left to the native create
    // call.
    IntPtr cPtr = MainPINVOKE.IDeepfakeDetector_create__SWIG_1(ConfigManager.getCPtr(mngr));
    IDeepfakeDetector ret = (cPtr == IntPtr.Zero) ? null : new IDeepfakeDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float process(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect face) {
    // The float comes straight from native code, and its range is not checked here.
    float ret = MainPINVOKE.IDeepfakeDetector_process(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(face));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeepfakeDetector clone() {
    // The clone has its own pointer and ownership flag, so disposing either wrapper deletes only
    // its own native object.
    IntPtr cPtr = MainPINVOKE.IDeepfakeDetector_clone(swigCPtr);
    IDeepfakeDetector ret = (cPtr == IntPtr.Zero) ? null : new IDeepfakeDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
