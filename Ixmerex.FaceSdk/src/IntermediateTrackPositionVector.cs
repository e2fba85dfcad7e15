using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Native vector of track positions, built from the caller's rectangles for one match call.
/// </summary>
internal class IntermediateTrackPositionVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateTrackPositionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateTrackPositionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateTrackPositionVector() {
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
          MainPINVOKE.delete_IntermediateTrackPositionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Copies the caller's rectangles into a new native vector that this wrapper owns, one native call
  /// an element.
  /// </summary>
  public IntermediateTrackPositionVector(IEnumerable<Ixmerex.CyrevoCore.IRect> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Ixmerex.CyrevoCore.IRect element in c) {
      this.Add(element);
    }
  }

  private IntermediateTrackPositionVector() : this(MainPINVOKE.new_IntermediateTrackPositionVector(), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private void Add(Ixmerex.CyrevoCore.IRect x) {
    MainPINVOKE.IntermediateTrackPositionVector_Add(swigCPtr, Ixmerex.CyrevoCore.IRect.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
