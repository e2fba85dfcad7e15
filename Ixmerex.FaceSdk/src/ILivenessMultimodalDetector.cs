/*
 * Wraps a native multimodal liveness detector behind an owned handle. create builds one from a
 * config manager and a LIVENESS_MULTIMODAL_ALG value, and clone yields a second independently
 * owned wrapper. process scores one face from colour, infrared and depth images. Both factories
 * return null for a zero native pointer, and Dispose or the finalizer deletes an owned object at
 * most once.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ILivenessMultimodalDetector : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ILivenessMultimodalDetector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ILivenessMultimodalDetector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILivenessMultimodalDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check together make repeated disposal delete only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_ILivenessMultimodalDetector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The algorithm crosses as an int. A pending exception takes precedence over a null result.
  /// </summary>
  public static ILivenessMultimodalDetector create(ConfigManager mngr, LIVENESS_MULTIMODAL_ALG algorithm) {
    global::System.IntPtr cPtr = MainPINVOKE.ILivenessMultimodalDetector_create(ConfigManager.getCPtr(mngr), (int)algorithm);
    ILivenessMultimodalDetector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILivenessMultimodalDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILivenessMultimodalDetector clone() {
    global::System.IntPtr cPtr = MainPINVOKE.ILivenessMultimodalDetector_clone(swigCPtr);
    ILivenessMultimodalDetector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILivenessMultimodalDetector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The box and all three images go by handle, and the native float is returned unchanged. Null or
  /// disposed images arrive as zero pointers. Depth uses Image16U, while colour and infrared use
  /// Image8U.
  /// </summary>
  public virtual float process(Ixmerex.CyrevoCore.FRect face_bbox, Ixmerex.CyrevoCore.Image8U color_image, Ixmerex.CyrevoCore.Image8U infrared_image, Ixmerex.CyrevoCore.Image16U depth_image) {
    float ret = MainPINVOKE.ILivenessMultimodalDetector_process(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(face_bbox), Ixmerex.CyrevoCore.Image8U.getCPtr(color_image), Ixmerex.CyrevoCore.Image8U.getCPtr(infrared_image), Ixmerex.CyrevoCore.Image16U.getCPtr(depth_image));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
