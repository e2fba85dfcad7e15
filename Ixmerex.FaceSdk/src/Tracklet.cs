/*
 * Wraps a native tracklet: its start and finish times, lifecycle state, best cropped frames,
 * position rectangle, id and detection score. The native object is deleted on disposal only when
 * this wrapper owns it, and ownership can be handed out through swigRelease. Each accessor
 * forwards to MainPINVOKE and rethrows any exception left pending by the native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

public class Tracklet : IDisposable {
  internal Tracklet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Tracklet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: throws if not owned, otherwise clears the flag before Dispose so the
  /// native object survives, and returns its pointer.
  /// </summary>
  internal static HandleRef swigRelease(Tracklet obj) {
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

  /// <summary>
  /// Finalizer path; the cleanup below ignores the disposing flag, so it releases exactly as an
  /// explicit Dispose would.
  /// </summary>
  ~Tracklet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock prevents a double delete; the handle is zeroed even when the memory is not owned, so
  /// the wrapper cannot reach the native object afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Tracklet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long start_time {
    set {
      MainPINVOKE.Tracklet_start_time_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = MainPINVOKE.Tracklet_start_time_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long finish_time {
    set {
      MainPINVOKE.Tracklet_finish_time_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = MainPINVOKE.Tracklet_finish_time_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The state crosses the native boundary as an int, so ALIVE 0, LOST 1 and DEAD 2 map by value;
  /// reordering TRACKLET_STATE changes what each native value means.
  /// </summary>
  public TRACKLET_STATE state {
    set {
      MainPINVOKE.Tracklet_state_set(swigCPtr, (int)value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      TRACKLET_STATE ret = (TRACKLET_STATE)MainPINVOKE.Tracklet_state_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only: the native vector is wrapped without ownership, a null pointer gives null, and the
  /// result is cast to List&lt;DetectionCroppedFrame&gt;.
  /// </summary>
  public List<DetectionCroppedFrame> best_frames {
    get {
      IntPtr cPtr = MainPINVOKE.Tracklet_best_frames_get(swigCPtr);
      IntermediateDetectionCroppedFrameVector ret = (cPtr == IntPtr.Zero) ? null : new IntermediateDetectionCroppedFrameVector(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return (List<DetectionCroppedFrame>)ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native rectangle without ownership and returns null for a null pointer;
  /// the setter passes the rectangle's native handle.
  /// </summary>
  public Ixmerex.CyrevoCore.IRect position {
    set {
      MainPINVOKE.Tracklet_position_set(swigCPtr, Ixmerex.CyrevoCore.IRect.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Tracklet_position_get(swigCPtr);
      Ixmerex.CyrevoCore.IRect ret = (cPtr == IntPtr.Zero) ? null : new Ixmerex.CyrevoCore.IRect(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint id {
    set {
      MainPINVOKE.Tracklet_id_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.Tracklet_id_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float fd_score {
    set {
      MainPINVOKE.Tracklet_fd_score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.Tracklet_fd_score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

}

}
