/*
 * Wraps a native liveness detector that scores a pair of frames. create builds it from a config
 * manager and a MULTI_FRAME_LIVENESS_DETECTOR_TYPE. process passes two images, each with its own
 * IRect, and returns the native float, and clone yields a second owning wrapper. Zero native
 * pointers become null from both factories, and disposal deletes an owned object at most once.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IMultiFrameLivenessDetector : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IMultiFrameLivenessDetector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IMultiFrameLivenessDetector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMultiFrameLivenessDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking and the zero-handle check make a second Dispose, or a finalizer after Dispose, do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IMultiFrameLivenessDetector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static IMultiFrameLivenessDetector create(ConfigManager mngr, MULTI_FRAME_LIVENESS_DETECTOR_TYPE alg_type) {
    global::System.IntPtr cPtr = MainPINVOKE.IMultiFrameLivenessDetector_create(ConfigManager.getCPtr(mngr), (int)alg_type);
    IMultiFrameLivenessDetector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMultiFrameLivenessDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arguments are passed in the order image_1, bbox_1, image_2, bbox_2, so each box travels
  /// beside its own image. All four go by handle, so null or disposed arguments arrive as zero
  /// pointers. Any pending exception is thrown in place of the score.
  /// </summary>
  public virtual float process(Ixmerex.CyrevoCore.Image8U image_1, Ixmerex.CyrevoCore.IRect bbox_1, Ixmerex.CyrevoCore.Image8U image_2, Ixmerex.CyrevoCore.IRect bbox_2) {
    float ret = MainPINVOKE.IMultiFrameLivenessDetector_process(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image_1), Ixmerex.CyrevoCore.IRect.getCPtr(bbox_1), Ixmerex.CyrevoCore.Image8U.getCPtr(image_2), Ixmerex.CyrevoCore.IRect.getCPtr(bbox_2));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IMultiFrameLivenessDetector clone() {
    global::System.IntPtr cPtr = MainPINVOKE.IMultiFrameLivenessDetector_clone(swigCPtr);
    IMultiFrameLivenessDetector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMultiFrameLivenessDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
