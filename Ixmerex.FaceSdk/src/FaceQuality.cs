/*
 * Wraps a native quality result of four floats plus nested angle and eye-closeness values,
 * exposing each as a property that forwards to MainPINVOKE and rethrows pending native exceptions.
 * The nested getters wrap the pointer native code returns without taking ownership. The nested
 * setters pass another wrapper's pointer to native code. Only an instance that owns its native
 * object deletes it, on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class FaceQuality : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FaceQuality(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FaceQuality obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FaceQuality obj) {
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

  ~FaceQuality() {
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
          MainPINVOKE.delete_FaceQuality(swigCPtr);
        }
        // Zeroing the handle after the optional delete means any later property access passes a
        // zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float overall {
    set {
      MainPINVOKE.FaceQuality_overall_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceQuality_overall_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float overexposure {
    set {
      MainPINVOKE.FaceQuality_overexposure_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceQuality_overexposure_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float underexposure {
    set {
      MainPINVOKE.FaceQuality_underexposure_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceQuality_underexposure_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float blurriness {
    set {
      MainPINVOKE.FaceQuality_blurriness_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.FaceQuality_blurriness_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FaceAngles angles {
    set {
      // FaceAngles.getCPtr turns a null value into a zero pointer, so null is forwarded to native
      // code rather than rejected here.
      MainPINVOKE.FaceQuality_angles_set(swigCPtr, FaceAngles.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.FaceQuality_angles_get(swigCPtr);
      // The returned FaceAngles does not own the pointer, so disposing it leaves the native data
      // alone. Each get builds a new wrapper, so two reads give two distinct managed objects.
      FaceAngles ret = (cPtr == IntPtr.Zero) ? null : new FaceAngles(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public EyesCloseness eyes {
    set {
      MainPINVOKE.FaceQuality_eyes_set(swigCPtr, EyesCloseness.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.FaceQuality_eyes_get(swigCPtr);
      // Same non-owning wrap as angles: a zero pointer gives null, otherwise a fresh EyesCloseness
      // whose Dispose only clears its own handle.
      EyesCloseness ret = (cPtr == IntPtr.Zero) ? null : new EyesCloseness(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native object, so this instance must be disposed or finalized to free
  /// it.
  /// </summary>
  public FaceQuality() : this(MainPINVOKE.new_FaceQuality(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
