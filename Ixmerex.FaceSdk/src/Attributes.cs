/*
 * Wraps a native set of face attribute estimates: glasses, facial hair, hair color, hair type and
 * headwear. Each category is a nested wrapper that pairs an enum value with a probability array.
 * Attributes exposes the five categories as properties: getters return non-owning wrappers over
 * pointers from the native side, and setters pass a nested wrapper's handle back down. Every
 * native call is followed by a check that rethrows an exception the call left pending. The static
 * type counts are read from the native library once, when the class is first initialized.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class Attributes : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef so the wrapper cannot be collected while a native call is
  /// still using it. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. When it is true, Dispose calls delete_Attributes; when it is false, Dispose
  /// only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal Attributes(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so setters and constructors can pass null straight to
  /// native code.
  /// </summary>
  internal static HandleRef getCPtr(Attributes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the object.
  /// Otherwise it clears the flag first, so the following Dispose zeroes the handle without
  /// deleting, and then returns the saved handle.
  /// </summary>
  internal static HandleRef swigRelease(Attributes obj) {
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

  ~Attributes() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second Dispose, or a finalizer run after Dispose, do
  /// nothing. The flag is cleared before the delete call, and the handle is zeroed whether or not
  /// the object was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Attributes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Glasses glasses {
    set {
      // Passes the nested wrapper's handle, or a zero handle for null; the ownership flag of the
      // passed wrapper is left unchanged.
      MainPINVOKE.Attributes_glasses_set(swigCPtr, Attributes.Glasses.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Attributes_glasses_get(swigCPtr);
      // The returned wrapper is built with ownership false, so disposing it never deletes the
      // native glasses object. A zero pointer yields null.
      Glasses ret = (cPtr == IntPtr.Zero) ? null : new Glasses(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FacialHair facial_hair {
    set {
      // Same pattern as glasses: a null value is sent down as a zero handle.
      MainPINVOKE.Attributes_facial_hair_set(swigCPtr, Attributes.FacialHair.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Attributes_facial_hair_get(swigCPtr);
      // Non-owning wrapper; a zero native pointer gives null instead of a wrapper.
      FacialHair ret = (cPtr == IntPtr.Zero) ? null : new FacialHair(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public HairColor hair_color {
    set {
      MainPINVOKE.Attributes_hair_color_set(swigCPtr, Attributes.HairColor.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Attributes_hair_color_get(swigCPtr);
      // Each read creates a new non-owning wrapper, so two reads give two distinct managed objects
      // over the same pointer.
      HairColor ret = (cPtr == IntPtr.Zero) ? null : new HairColor(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public HairType hair_type {
    set {
      MainPINVOKE.Attributes_hair_type_set(swigCPtr, Attributes.HairType.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Attributes_hair_type_get(swigCPtr);
      // A zero native pointer returns null here, so callers should check before using the value.
      HairType ret = (cPtr == IntPtr.Zero) ? null : new HairType(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Headwear headwear {
    set {
      MainPINVOKE.Attributes_headwear_set(swigCPtr, Attributes.Headwear.getCPtr(value));
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = MainPINVOKE.Attributes_headwear_get(swigCPtr);
      // The getter returns a non-owning wrapper; only Attributes' own Dispose can delete the
      // native object it wraps.
      Headwear ret = (cPtr == IntPtr.Zero) ? null : new Headwear(cPtr, false);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native object and takes ownership of it. If the pending-exception check throws, the
  /// object has already been built, so its finalizer still runs and deletes the owned pointer.
  /// </summary>
  public Attributes() : this(MainPINVOKE.new_Attributes(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The numbers cross the native boundary as int through plain casts in the value accessors, so
  /// they must stay equal to the native numbering.
  /// </summary>
  public enum GLASSES {
    UNKNOWN = 0, DARK = 1, NONE = 2, USUAL = 3
  }

  public enum FACIAL_HAIR {
    UNKNOWN = 0, BEARD = 1, BRISTLE = 2, GM = 3, GOATEE = 4, MUSTACHE = 5, SHAVED = 6
  }

  public enum HAIR_COLOR {
    UNKNOWN = 0, BLACK = 1, BLOND = 2, BROWN = 3
  }

  public enum HAIR_TYPE {
    UNKNOWN = 0, BALD = 1, HIGH_TEMPLE = 2, NORMAL = 3, SHORT = 4, MEDIUM = 5, LONG = 6
  }

  public enum HEADWEAR {
    UNKNOWN = 0, B_CAP = 1, CAP = 2, HAT = 3, HELMET = 4, HOOD = 5, NO = 6
  }

  /// <summary>
  /// Read once during type initialization by calling native code. An exception thrown there
  /// surfaces as a TypeInitializationException on the first use of Attributes.
  /// </summary>
  public static readonly int GLASSES_TYPES = MainPINVOKE.Attributes_GLASSES_TYPES_get();
  public static readonly int FACIAL_HAIR_TYPES = MainPINVOKE.Attributes_FACIAL_HAIR_TYPES_get();
  public static readonly int HAIR_COLORS = MainPINVOKE.Attributes_HAIR_COLORS_get();
  public static readonly int HAIR_TYPES = MainPINVOKE.Attributes_HAIR_TYPES_get();
  public static readonly int HEADWEAR_TYPES = MainPINVOKE.Attributes_HEADWEAR_TYPES_get();

  /// <summary>
  /// Glasses category: an enum value plus a probability array. It follows the same ownership rules
  /// as the outer wrapper, with delete_Attributes_Glasses as its deleter.
  /// </summary>
  public class Glasses : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Glasses(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Glasses obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// This wrapper must own the object; wrappers from Attributes.glasses are built without
    /// ownership, so passing one here throws.
    /// </summary>
    internal static HandleRef swigRelease(Glasses obj) {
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

    ~Glasses() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeat calls do nothing once the handle is zero. A non-owned handle is just dropped.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_Attributes_Glasses(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public GLASSES value {
      set {
        // The enum goes down as its int value; an undefined number such as (GLASSES)9 is passed on
        // without any check.
        MainPINVOKE.Attributes_Glasses_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // A plain int-to-enum cast: a native 9 becomes (GLASSES)9, which matches no named member.
        GLASSES ret = (GLASSES)MainPINVOKE.Attributes_Glasses_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read-only. The native pointer is wrapped without ownership, the pending check runs, and the
    /// result is turned into float[] through IntermediateGlassesProbsArray's explicit conversion.
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Attributes_Glasses_probs_get(swigCPtr);
        IntermediateGlassesProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateGlassesProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    /// <summary>
    /// Owning constructor, for building a value to pass to the glasses setter.
    /// </summary>
    public Glasses() : this(MainPINVOKE.new_Attributes_Glasses(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Facial hair category, with the same layout and ownership pattern as Glasses; its deleter is
  /// delete_Attributes_FacialHair.
  /// </summary>
  public class FacialHair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal FacialHair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(FacialHair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(FacialHair obj) {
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

    ~FacialHair() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locks the instance and deletes only when owned; the handle is cleared in both cases.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_Attributes_FacialHair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public FACIAL_HAIR value {
      set {
        // Passed as an int; values outside FACIAL_HAIR, such as 7, are not rejected here.
        MainPINVOKE.Attributes_FacialHair_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        FACIAL_HAIR ret = (FACIAL_HAIR)MainPINVOKE.Attributes_FacialHair_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Wraps the native array without ownership, then converts it through the explicit float[]
    /// conversion of IntermediateFacialHairProbsArray.
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Attributes_FacialHair_probs_get(swigCPtr);
        IntermediateFacialHairProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateFacialHairProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    /// <summary>
    /// Owns the new native object until Dispose or swigRelease.
    /// </summary>
    public FacialHair() : this(MainPINVOKE.new_Attributes_FacialHair(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Hair color category, following the Glasses pattern; its deleter is
  /// delete_Attributes_HairColor.
  /// </summary>
  public class HairColor : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal HairColor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(HairColor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(HairColor obj) {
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

    ~HairColor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Safe to call repeatedly: the zero-handle check ends every call after the first.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_Attributes_HairColor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public HAIR_COLOR value {
      set {
        MainPINVOKE.Attributes_HairColor_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // An unchecked cast, so a native value of 4 becomes an unnamed HAIR_COLOR.
        HAIR_COLOR ret = (HAIR_COLOR)MainPINVOKE.Attributes_HairColor_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The pending check runs before the conversion to float[], so a native error is thrown before
    /// any array is built.
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Attributes_HairColor_probs_get(swigCPtr);
        IntermediateHairColorProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateHairColorProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    public HairColor() : this(MainPINVOKE.new_Attributes_HairColor(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Hair type category, following the Glasses pattern; its deleter is delete_Attributes_HairType.
  /// </summary>
  public class HairType : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal HairType(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(HairType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(HairType obj) {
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

    ~HairType() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The ownership flag is cleared before delete_Attributes_HairType, so that delete runs at most
    /// once per wrapper.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_Attributes_HairType(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public HAIR_TYPE value {
      set {
        MainPINVOKE.Attributes_HairType_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The int from native code is cast without a range check; 0 maps to UNKNOWN.
        HAIR_TYPE ret = (HAIR_TYPE)MainPINVOKE.Attributes_HairType_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Non-owning wrap, then conversion to float[] through IntermediateHairTypeProbsArray.
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Attributes_HairType_probs_get(swigCPtr);
        IntermediateHairTypeProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateHairTypeProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    public HairType() : this(MainPINVOKE.new_Attributes_HairType(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Headwear category, following the Glasses pattern; its deleter is delete_Attributes_Headwear.
  /// </summary>
  public class Headwear : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Headwear(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Headwear obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Headwear obj) {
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

    ~Headwear() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same locked, idempotent teardown as the other categories.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_Attributes_Headwear(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public HEADWEAR value {
      set {
        MainPINVOKE.Attributes_Headwear_value_set(swigCPtr, (int)value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // HEADWEAR numbers run from 0 to 6; anything else is cast through unchanged.
        HEADWEAR ret = (HEADWEAR)MainPINVOKE.Attributes_Headwear_value_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read-only probabilities, wrapped without ownership and converted through
    /// IntermediateHeadwearProbsArray.
    /// </summary>
    public float[] probs {
      get {
        IntPtr cPtr = MainPINVOKE.Attributes_Headwear_probs_get(swigCPtr);
        IntermediateHeadwearProbsArray ret = (cPtr == IntPtr.Zero) ? null : new IntermediateHeadwearProbsArray(cPtr, false);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (float[])ret;
      } 
    }

    /// <summary>
    /// Owning constructor, for values handed to the headwear setter.
    /// </summary>
    public Headwear() : this(MainPINVOKE.new_Attributes_Headwear(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
