using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Managed view of the native vector of a tracklet's best frames. Tracklet.best_frames borrows it from its tracklet, and the conversion to List copies each frame out.
/// </summary>
internal class IntermediateDetectionCroppedFrameVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateDetectionCroppedFrameVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateDetectionCroppedFrameVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateDetectionCroppedFrameVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native memory at most once, and only when this wrapper owns it; a borrowed handle is
  /// only zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IntermediateDetectionCroppedFrameVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateDetectionCroppedFrameVector_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each element comes back as its own owning copy, so it outlives this vector.
  /// </summary>
  private DetectionCroppedFrame getitemcopy(int index) {
    DetectionCroppedFrame ret = new DetectionCroppedFrame(MainPINVOKE.IntermediateDetectionCroppedFrameVector_getitemcopy(swigCPtr, index), true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the list from owning copies. A conversion of null gives null, as a getter that wraps a
  /// zero pointer expects.
  /// </summary>
  public static implicit operator List<DetectionCroppedFrame>(IntermediateDetectionCroppedFrameVector container) {
    if (container == null)
      return null;
    int count = (int)container.size();
    List<DetectionCroppedFrame> list = new List<DetectionCroppedFrame>(count);
    for (int i = 0; i < count; i++)
      list.Add(container.getitemcopy(i));
    return list;
  }
}

}
