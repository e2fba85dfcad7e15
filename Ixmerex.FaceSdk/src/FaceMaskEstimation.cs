/*
 * Wraps a native mask result holding a Type value and an array of floats read through probs. The
 * value crosses the boundary as an int and is cast to and from the enum. Like the other wrappers,
 * it deletes the native object only when it owns it, and it rethrows any exception pending after
 * each native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class FaceMaskEstimation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FaceMaskEstimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FaceMaskEstimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FaceMaskEstimation obj) {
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

  ~FaceMaskEstimation() {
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
          MainPINVOKE.delete_FaceMaskEstimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FaceMaskEstimation.Type value {
    set {
      MainPINVOKE.FaceMaskEstimation_value_set(swigCPtr, (int)value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The int from native code is cast straight to Type. C# allows any int here, so a value
      // outside 0 to 3 yields an unnamed Type rather than an error.
      FaceMaskEstimation.Type ret = (FaceMaskEstimation.Type)MainPINVOKE.FaceMaskEstimation_value_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float[] probs { get {
      IntPtr cPtr = MainPINVOKE.FaceMaskEstimation_probs_get(swigCPtr);
      // The array wrapper is built without ownership over the pointer native code returned, and a
      // zero pointer gives null. The result is then turned into float[] by the wrapper's explicit
      // conversion.
      IntermediateFaceMaskEstimationProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateFaceMaskEstimationProbsArray(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return (float[])ret;
    } 
  }

  public FaceMaskEstimation() : this(MainPINVOKE.new_FaceMaskEstimation(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum Type {
    NO_MASK = 0,
    LOWER_FACE_MASK = 1,
    FULL_FACE_MASK = 2,
    OTHER_MASK = 3
  }

  /// <summary>
  /// Read once from native code when the type is first initialized, not on each access.
  /// </summary>
  public static readonly int TYPES_COUNT = MainPINVOKE.FaceMaskEstimation_TYPES_COUNT_get();
}

}
