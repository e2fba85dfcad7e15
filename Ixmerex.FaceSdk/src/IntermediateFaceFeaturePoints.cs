using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Native vector of face feature points, built from the caller's array for one classify call.
/// </summary>
internal class IntermediateFaceFeaturePoints : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateFaceFeaturePoints(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateFaceFeaturePoints obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateFaceFeaturePoints() {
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
          MainPINVOKE.delete_IntermediateFaceFeaturePoints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Copies the caller's points into a new native vector that this wrapper owns, one native call
  /// an element.
  /// </summary>
  public IntermediateFaceFeaturePoints(IEnumerable<Ixmerex.CyrevoCore.FPoint> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Ixmerex.CyrevoCore.FPoint element in c) {
      this.Add(element);
    }
  }

  private IntermediateFaceFeaturePoints() : this(MainPINVOKE.new_IntermediateFaceFeaturePoints(), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private void Add(Ixmerex.CyrevoCore.FPoint x) {
    MainPINVOKE.IntermediateFaceFeaturePoints_Add(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
