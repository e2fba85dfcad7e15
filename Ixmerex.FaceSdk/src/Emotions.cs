/*
 * Holds one emotion result natively: the chosen Type and a probability array. value casts between
 * the enum and int in both directions. probs converts through an intermediate array type.
 * TYPES_COUNT is read from native code when the type is first initialized.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {
public class Emotions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Taken from the native library during type initialization, not from the enum below.
  /// </summary>
  public static readonly int TYPES_COUNT = MainPINVOKE.Emotions_TYPES_COUNT_get();

  internal Emotions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Emotions obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Emotions obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
      throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~Emotions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the native delete so a second pass cannot delete the object
          // twice.
          MainPINVOKE.delete_Emotions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// There is no range check on the cast in value, so an int outside 0..6 comes back as an unnamed
  /// Type.
  /// </summary>
  public enum Type : int {
    UNKNOWN = 0,
    ANGER = 1,
    FEAR = 2,
    HAPPINESS = 3,
    NEUTRAL = 4,
    SADNESS = 5,
    SURPRISE = 6
  }

  public Emotions.Type value {
    set {
      MainPINVOKE.Emotions_value_set(swigCPtr, (int)value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      Emotions.Type ret = (Emotions.Type)MainPINVOKE.Emotions_value_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float[] probs {
    get {
      IntPtr cPtr = MainPINVOKE.Emotions_probs_get(swigCPtr);
      // Non-owning view of the native probability storage. A zero pointer gives null before the
      // float[] conversion.
      IntermediateEmotionProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateEmotionProbsArray(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return (float[])ret;
    } 
  }

  /// <summary>
  /// Allocates a native Emotions owned by this wrapper.
  /// </summary>
  public Emotions() : this(MainPINVOKE.new_Emotions(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
