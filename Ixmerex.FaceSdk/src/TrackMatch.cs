/*
 * Wraps a native track match holding an index and a score, reached through a HandleRef. The
 * ownership flag decides whether disposing deletes the native object. Every property forwards to
 * MainPINVOKE and then rethrows any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class TrackMatch : IDisposable {
  internal TrackMatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TrackMatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws unless this wrapper owns the memory, then clears the
  /// flag so the Dispose below only zeroes the handle without deleting, and returns the original
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(TrackMatch obj) {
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

  ~TrackMatch() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent calls, or the finalizer plus an explicit call, delete the native
  /// object at most once; the zeroed handle turns later calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_TrackMatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Index {
    set {
      MainPINVOKE.TrackMatch_Index_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.TrackMatch_Index_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Score {
    set {
      MainPINVOKE.TrackMatch_Score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.TrackMatch_Score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

}

}
