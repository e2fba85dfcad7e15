using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Managed view of the native vector of detections that IDetector returns. The detect calls own it, and the conversion to List copies each detection out.
/// </summary>
internal class IntermediateDetectionVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateDetectionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateDetectionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateDetectionVector() {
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
          MainPINVOKE.delete_IntermediateDetectionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateDetectionVector_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each element comes back as its own owning copy, so it outlives this vector.
  /// </summary>
  private Ixmerex.CyrevoCore.IScoredRect getitemcopy(int index) {
    Ixmerex.CyrevoCore.IScoredRect ret = new Ixmerex.CyrevoCore.IScoredRect(MainPINVOKE.IntermediateDetectionVector_getitemcopy(swigCPtr, index), true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the list from owning copies.
  /// </summary>
  public static implicit operator List<Ixmerex.CyrevoCore.IScoredRect>(IntermediateDetectionVector container) {
    int count = (int)container.size();
    List<Ixmerex.CyrevoCore.IScoredRect> list = new List<Ixmerex.CyrevoCore.IScoredRect>(count);
    for (int i = 0; i < count; i++)
      list.Add(container.getitemcopy(i));
    return list;
  }
}

}
