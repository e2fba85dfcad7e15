/*
 * Wraps a native detector that returns a float score for an image and a face rectangle. create
 * selects an algorithm from an enum and a ConfigManager, and clone copies an existing instance.
 * Each wrapper that create or clone returns owns its native object and deletes it once in Dispose
 * or the finalizer. Each native call is followed by a rethrow of any pending native exception.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ISingleShotLivenessDetector : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ISingleShotLivenessDetector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISingleShotLivenessDetector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISingleShotLivenessDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zeroed handle make repeated or concurrent disposal harmless. Only an owning
  /// wrapper passes its handle to delete_ISingleShotLivenessDetector.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwnBase) {
        swigCMemOwnBase = false;
        MainPINVOKE.delete_ISingleShotLivenessDetector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
  public static ISingleShotLivenessDetector create(ConfigManager mngr, SINGLE_SHOT_LIVENESS_DETECTOR_TYPE alg_type) {
    // The algorithm choice crosses the boundary as its underlying int value. A zero result pointer
    // becomes null instead of a wrapper.
    IntPtr cPtr = MainPINVOKE.ISingleShotLivenessDetector_create(ConfigManager.getCPtr(mngr), (int)alg_type);
    ISingleShotLivenessDetector ret = (cPtr == IntPtr.Zero) ? null : new ISingleShotLivenessDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float process(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect face) {
    // Image and rectangle go across only as handles. The float comes straight from the native
    // object with no range check here.
    float ret = MainPINVOKE.ISingleShotLivenessDetector_process(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(face));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISingleShotLivenessDetector clone() {
    IntPtr cPtr = MainPINVOKE.ISingleShotLivenessDetector_clone(swigCPtr);
    ISingleShotLivenessDetector ret = (cPtr == IntPtr.Zero) ? null : new ISingleShotLivenessDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
