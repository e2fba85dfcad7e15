/*
 * Wraps a native object with three float angles, yaw, pitch and roll, using a handle plus an
 * ownership flag. Property accessors forward to MainPINVOKE and rethrow pending native exceptions.
 * The native object is deleted on Dispose or finalization only when this wrapper owns it.
 * FaceQuality hands out instances of this type that do not own their memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class FaceAngles : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FaceAngles(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; null maps to a zero pointer rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(FaceAngles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FaceAngles obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was cleared just above, so this Dispose releases the handle without deleting the
      // native object the caller now holds.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~FaceAngles() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers, such as those returned by FaceQuality.angles, skip the delete and
        // only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_FaceAngles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float yaw {
    set {
      MainPINVOKE.FaceAngles_yaw_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceAngles_yaw_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float pitch {
    set {
      MainPINVOKE.FaceAngles_pitch_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceAngles_pitch_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float roll {
    set {
      MainPINVOKE.FaceAngles_roll_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceAngles_roll_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FaceAngles() : this(MainPINVOKE.new_FaceAngles__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are passed in yaw, pitch, roll order, and both constructors create a native object
  /// that this wrapper owns.
  /// </summary>
  public FaceAngles(float yaw_, float pitch_, float roll_) : this(MainPINVOKE.new_FaceAngles__SWIG_1(yaw_, pitch_, roll_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
