/*
 * Models demographic estimates as a native object with three nested parts: age as a float, and
 * gender and ethnicity each as an enum value plus a probability array. Each nested part is its own
 * wrapper and uses the same ownership pattern as the outer class. On every call, the outer getters
 * wrap the native sub-object pointer in a new non-owning wrapper. The outer setters pass the given
 * wrapper's handle to native code. Property accessors and public constructors follow each native
 * call with a check that rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {
public class Demographics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Read once from the native library when the type is first initialized, then fixed for the life
  /// of the type.
  /// </summary>
  public static readonly int GENDER_TYPES = MainPINVOKE.Demographics_GENDER_TYPES_get();
  public static readonly int ETHNICITY_TYPES = MainPINVOKE.Demographics_ETHNICITY_TYPES_get();

  internal Demographics(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose frees the native object. The public constructor passes
    // true.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Demographics obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Demographics obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
      throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only forgets the pointer and the
      // returned handle still points at a live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~Demographics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads disposing at once from both reaching the delete. Together with
    // the cleared flag and the zeroed handle, this lets the native delete run at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a re-entrant or later call cannot delete
          // again.
          swigCMemOwn = false;
          MainPINVOKE.delete_Demographics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are the integers stored on the native side. Gender.value casts between int and this
  /// enum without a range check, so an unlisted integer comes back as an unnamed GENDER value.
  /// </summary>
  public enum GENDER : int {
    UNKNOWN = 0,
    FEMALE = 1,
    MALE = 2
  }

  /// <summary>
  /// Uses the same int-backed mapping as GENDER and is read and written through Ethnicity.value.
  /// </summary>
  public enum ETHNICITY : int {
    UNKNOWN = 0,
    ASIAN = 1,
    BLACK = 2,
    CAUCASIAN = 3,
    EAST_INDIAN = 4,
    CAUCASIAN_EUROPE = 5,
    CAUCASIAN_CENTRAL_ASIA = 6,
    CAUCASIAN_MIDDLE_EAST = 7
  }

  public class Age : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The outer age getter calls this with cMemoryOwn false, so disposing such a wrapper leaves
    /// the native Age in place.
    /// </summary>
    internal Age(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Age obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Age obj) {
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

    ~Age() {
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
            MainPINVOKE.delete_Demographics_Age(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The age is a float held only on the native side. The setter writes through at once and keeps
    /// no managed copy.
    /// </summary>
    public float value {
      set {
        MainPINVOKE.Demographics_Age_value_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = MainPINVOKE.Demographics_Age_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a standalone native Age owned by this wrapper, for example to fill in and then
    /// assign to Demographics.age.
    /// </summary>
    public Age() : this(MainPINVOKE.new_Demographics_Age(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  public class Gender : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Gender(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Gender obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Gender obj) {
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

    ~Gender() {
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
            MainPINVOKE.delete_Demographics_Gender(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public Demographics.GENDER value {
      set {
        // The enum crosses as its int value, and nothing here checks that it is a defined GENDER
        // member.
        MainPINVOKE.Demographics_Gender_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Demographics.GENDER ret = (Demographics.GENDER)MainPINVOKE.Demographics_Gender_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read-only. Fetches a pointer to the native probability storage, wraps it without ownership,
    /// then relies on IntermediateGenderProbsArray's explicit conversion to produce the float[].
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Demographics_Gender_probs_get(swigCPtr);
        // A zero pointer yields null here, so in that case the conversion below receives null.
        IntermediateGenderProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateGenderProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    public Gender() : this(MainPINVOKE.new_Demographics_Gender(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  public class Ethnicity : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Ethnicity(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Ethnicity obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Ethnicity obj) {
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

    ~Ethnicity() {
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
            MainPINVOKE.delete_Demographics_Ethnicity(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public Demographics.ETHNICITY value {
      set {
        MainPINVOKE.Demographics_Ethnicity_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Demographics.ETHNICITY ret = (Demographics.ETHNICITY)MainPINVOKE.Demographics_Ethnicity_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Demographics_Ethnicity_probs_get(swigCPtr);
        // Follows the same path as Gender.probs, using the ethnicity array type.
        IntermediateEthnicityProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateEthnicityProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    public Ethnicity() : this(MainPINVOKE.new_Demographics_Ethnicity(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  public Age age {
    set {
      // Age.getCPtr turns a null value into a zero handle, so assigning null reaches the native
      // setter as a null pointer instead of failing here.
      MainPINVOKE.Demographics_age_set(swigCPtr, Age.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Demographics_age_get(swigCPtr);
      // Each read creates a fresh non-owning wrapper, so two reads give distinct objects over the
      // same native pointer. The wrapper keeps no reference back to this Demographics.
      Age ret = (cPtr == IntPtr.Zero) ? null : new Age(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Gender gender {
    set {
      MainPINVOKE.Demographics_gender_set(swigCPtr, Gender.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Demographics_gender_get(swigCPtr);
      // Non-owning like age: disposing the returned Gender frees nothing.
      Gender ret = (cPtr == IntPtr.Zero) ? null : new Gender(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Ethnicity ethnicity {
    set {
      MainPINVOKE.Demographics_ethnicity_set(swigCPtr, Ethnicity.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Demographics_ethnicity_get(swigCPtr);
      // Also non-owning, and a new wrapper on every read.
      Ethnicity ret = (cPtr == IntPtr.Zero) ? null : new Ethnicity(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native Demographics. Its nested parts are reached through the getters
  /// above.
  /// </summary>
  public Demographics() : this(MainPINVOKE.new_Demographics(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
