/*
 * Wraps a native object holding two float coordinates, x and y, behind a handle. Every property
 * read and write is forwarded to MainPINVOKE, and any exception left pending by the native call is
 * rethrown. The native object is deleted on Dispose or finalization only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class Gaze : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Gaze(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Gaze obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this Gaze does not own its native object. Otherwise it gives up ownership, zeroes
  /// its own handle through Dispose and returns the pointer for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(Gaze obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Gaze() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Gaze(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float x {
    set {
      MainPINVOKE.Gaze_x_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.Gaze_x_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float y {
    set {
      MainPINVOKE.Gaze_y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.Gaze_y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Takes double arguments and passes them to native code as doubles, while the x and y properties
  /// read and write float.
  /// </summary>
  public Gaze(double x, double y) : this(MainPINVOKE.new_Gaze__SWIG_0(x, y), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both constructors create an owned object, so a Gaze made here needs Dispose or its finalizer
  /// to free the native memory.
  /// </summary>
  public Gaze() : this(MainPINVOKE.new_Gaze__SWIG_1(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
