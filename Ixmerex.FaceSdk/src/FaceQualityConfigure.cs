/*
 * Wraps a native set of six boolean switches, named like FaceQuality's fields, behind a handle
 * with an ownership flag. Each getter and setter calls MainPINVOKE on the stored handle, then
 * rethrows any exception the native side left pending, so a failed access surfaces as a managed
 * exception after the call returns. The native object is deleted once, on Dispose or finalization,
 * and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class FaceQualityConfigure : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change whether the native object will be deleted.
  /// </summary>
  protected bool swigCMemOwn;

  internal FaceQualityConfigure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FaceQualityConfigure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. It throws ApplicationException if this wrapper does
  /// not own the pointer; otherwise it clears the flag, disposes the wrapper without deleting, and
  /// returns the original handle.
  /// </summary>
  internal static HandleRef swigRelease(FaceQualityConfigure obj) {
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

  ~FaceQualityConfigure() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both passing the owned check
    // and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_FaceQualityConfigure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool overall {
    set {
      // The bool is handed to native code as is. Nothing is stored on the managed side, so the
      // getter always reads the value from native code.
      MainPINVOKE.FaceQualityConfigure_overall_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_overall_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool angles {
    set {
      MainPINVOKE.FaceQualityConfigure_angles_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_angles_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool eyes {
    set {
      MainPINVOKE.FaceQualityConfigure_eyes_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_eyes_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool overexposure {
    set {
      MainPINVOKE.FaceQualityConfigure_overexposure_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_overexposure_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool underexposure {
    set {
      MainPINVOKE.FaceQualityConfigure_underexposure_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_underexposure_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool blurriness {
    set {
      MainPINVOKE.FaceQualityConfigure_blurriness_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = MainPINVOKE.FaceQualityConfigure_blurriness_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only public constructor, and the instance it makes owns its native object.
  /// </summary>
  public FaceQualityConfigure() : this(MainPINVOKE.new_FaceQualityConfigure(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
