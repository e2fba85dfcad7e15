/*
 * Wraps a native object holding two float values, left and right, behind a handle. Every property
 * access calls through MainPINVOKE and then rethrows any exception the native call left pending.
 * The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object, and
 * swigRelease hands that duty to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class EyesCloseness : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers built over another
  /// object's memory get false.
  /// </summary>
  protected bool swigCMemOwn;

  internal EyesCloseness(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EyesCloseness obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns its memory. Otherwise it clears ownership before Dispose, so
  /// Dispose only zeroes the handle, and returns the still-live pointer. A null argument yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(EyesCloseness obj) {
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

  ~EyesCloseness() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Takes effect at most once: the first call zeroes the handle, so later calls and the
    // finalizer find nothing to do.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_EyesCloseness(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float left {
    set {
      MainPINVOKE.EyesCloseness_left_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.EyesCloseness_left_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float right {
    set {
      MainPINVOKE.EyesCloseness_right_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.EyesCloseness_right_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public EyesCloseness() : this(MainPINVOKE.new_EyesCloseness(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
