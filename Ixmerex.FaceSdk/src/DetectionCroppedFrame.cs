/*
 * Exposes the fields of a native detection record: a quality value, a bounding box, a timestamp, a
 * detection score and a cropped image. The scalar properties read and write the native fields
 * directly. The box and image getters wrap native pointers in non-owning IRect and Image8U
 * wrappers from Ixmerex.CyrevoCore. The class has no public constructor, so instances come only
 * from the internal one.
 */
using System;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;

namespace Ixmerex.FaceSdk {
public class DetectionCroppedFrame : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when the internal constructor was told so. In that case Dispose deletes the native
  /// record.
  /// </summary>
  protected bool swigCMemOwn;

  internal DetectionCroppedFrame(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DetectionCroppedFrame obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(DetectionCroppedFrame obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
      throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~DetectionCroppedFrame() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already-disposed wrapper, which makes a second Dispose and the
      // finalizer no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_DetectionCroppedFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float quality {
    set {
      MainPINVOKE.DetectionCroppedFrame_quality_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.DetectionCroppedFrame_quality_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public IRect bbox {
    set {
      // Passes the box's native handle. The IRect wrapper passed in keeps its own ownership.
      MainPINVOKE.DetectionCroppedFrame_bbox_set(swigCPtr, IRect.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.DetectionCroppedFrame_bbox_get(swigCPtr);
      // Non-owning wrapper: disposing the returned IRect leaves the frame's box untouched, and
      // every read builds a new wrapper.
      IRect ret = (cPtr == IntPtr.Zero) ? null : new IRect(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long frame_ts {
    set {
      // Read and written as a 64-bit long with no conversion on the managed side.
      MainPINVOKE.DetectionCroppedFrame_frame_ts_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = MainPINVOKE.DetectionCroppedFrame_frame_ts_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float fd_score {
    set {
      MainPINVOKE.DetectionCroppedFrame_fd_score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.DetectionCroppedFrame_fd_score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Getter only, so the image can be read but not replaced through this wrapper. The Image8U it
  /// returns does not own its native memory.
  /// </summary>
  public Image8U crop_image {
    get {
      IntPtr cPtr = MainPINVOKE.DetectionCroppedFrame_crop_image_get(swigCPtr);
      Image8U ret = (cPtr == IntPtr.Zero) ? null : new Image8U(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
