using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Native vector of gazes, built from the caller's list for one calibration call.
/// </summary>
internal class IntermediateGazeVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateGazeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateGazeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateGazeVector() {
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
          MainPINVOKE.delete_IntermediateGazeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Copies the caller's gazes into a new native vector that this wrapper owns, one native call
  /// an element.
  /// </summary>
  public IntermediateGazeVector(IEnumerable<Gaze> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Gaze element in c) {
      this.Add(element);
    }
  }

  private IntermediateGazeVector() : this(MainPINVOKE.new_IntermediateGazeVector(), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private void Add(Gaze x) {
    MainPINVOKE.IntermediateGazeVector_Add(swigCPtr, Gaze.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
