/*
 * Declares the native entry points of the face part of the binding in one static class, each a
 * DllImport into the library "Main", with managed names that mostly repeat the entry point minus
 * its common prefix. A wrapper calls an entry with the HandleRef of its native object, then checks
 * SWIGPendingException.Pending and throws what Retrieve returns, as the probs array and track
 * position vector do. Native errors come in through a callback that the nested helper registers
 * when it initialises; the helper turns the error code into a managed exception and parks it for
 * the current thread until that check. Objects made by new_ entries are released through the
 * matching delete_ entry from the owning wrapper's Dispose.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entries of the FaceSdk part, all in the library "Main". A native error is reported
/// through the callback registered when this type initialises and is kept as pending until the
/// proxy that made the call retrieves and throws it.
/// </summary>
internal class MainPINVOKE {

  /// <summary>
  /// Holds the exception that a native call reported, one per thread, until the proxy retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// One slot per thread, so an error reported during a native call is seen only by wrapper code
    /// on the same thread. The null initialiser runs only for the thread that initialises the type,
    /// and every other thread starts from the default, which is also null, so all threads start the
    /// same way.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Count of exceptions parked on all threads together. Pending and Retrieve read it first, so
    /// in the usual case where nothing is pending they return after one field read without touching
    /// the thread's slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates; the thread static slot needs no lock because no other
    /// thread can reach it.
    /// </summary>
    private static readonly object exceptionsLock = new object();

    /// <summary>
    /// True only when an exception is parked on this thread. Example: thread A parks an error and
    /// the counter becomes 1; thread B then asks Pending, sees a counter above zero but a null slot
    /// of its own, and gets false, so B never throws A's error.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// A second exception before the first is retrieved is an error in the binding itself.
    /// </summary>
    public static void Set(Exception e) {
      // A second report before the wrapper has thrown the first would lose one of them, so this
      // throws instead. The message carries the first exception's text and the new one becomes the
      // inner exception, while the first stays parked and the counter is not raised.
      // SetPendingException below retrieves any earlier exception on the same thread beforehand,
      // so the callback path does not reach this throw.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The increment is done under the lock because ++ on a shared int is a separate read and
      // write, and two threads setting at the same moment could otherwise lose a count.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back this thread's parked exception and clears the slot, or returns null when nothing
    /// is parked here. The wrappers call it only after Pending was true, so for them the result is
    /// never null. Once it has returned, the thread can park a new exception without reaching the
    /// fatal check in Set.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      // Shared check first; with a zero count the thread slot is not read at all.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // Decremented under the same lock as the increment in Set, so the count keeps matching
          // the number of exceptions parked across all threads.
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Turns a native error code, a value of ExceptionType, into the exception class of the same name.
  /// An exception already pending becomes the inner one.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// Shape of the call the native side makes back into managed code: an integer error code, which
    /// Create reads as an ExceptionType, and the error text.
    /// </summary>
    public delegate void ExceptionDelegate(int code, string message);

    // Kept in a static field so the collector never frees the callback that native code holds.
    static ExceptionDelegate exceptionDelegate = new ExceptionDelegate(SetPendingException);

    /// <summary>
    /// Hands the callback to the native library. The static constructor below makes this call once,
    /// when the helper type initialises.
    /// </summary>
    [DllImport("Main", EntryPoint="SWIGRegisterExceptionCallbacks_FaceSdk")]
    public static extern void SWIGRegisterExceptionCallbacks_FaceSdk(ExceptionDelegate exceptionDelegate);

    /// <summary>
    /// Native callback target. Because it takes the parked exception before calling Set, two
    /// reports in one native call nest instead of reaching the fatal path. Example: a report with
    /// code CYREVOError followed by one with code LicenseError leaves a single parked LicenseError
    /// whose InnerException is the CYREVOError.
    /// </summary>
    static void SetPendingException(int code, string message) {
      Exception inner = SWIGPendingException.Retrieve();
      // The cast accepts any int, and a code that has no case in Create goes to its default
      // branch.
      SWIGPendingException.Set(Create((ExceptionType)code, message, inner));
    }

    /// <summary>
    /// Builds one managed exception from a code, the native message and the inner exception. The
    /// inner exception is null when nothing was parked on the thread.
    /// </summary>
    static Exception Create(ExceptionType code, string message, Exception inner) {
      switch (code) {
        // A native allocation failure comes out as the standard OutOfMemoryException, so callers
        // can catch it the same way as a managed one.
        case ExceptionType.BadAlloc: return new OutOfMemoryException(message, inner);
        // This case and the next two build types from the Ixmerex.CyrevoCore namespace, not this
        // one, so code that catches them needs those types.
        case ExceptionType.CYREVOError: return new Ixmerex.CyrevoCore.CYREVOError(message, inner);
        case ExceptionType.AlgorithmError: return new Ixmerex.CyrevoCore.AlgorithmError(message, inner);
        case ExceptionType.InvalidArgument: return new Ixmerex.CyrevoCore.InvalidArgument(message, inner);
        // From here down to LicenseError, each code maps to an exception class of the same name in
        // this namespace.
        case ExceptionType.ArchiveError: return new ArchiveError(message, inner);
        case ExceptionType.AttributesError: return new AttributesError(message, inner);
        case ExceptionType.ConfigError: return new ConfigError(message, inner);
        case ExceptionType.DatabaseError: return new DatabaseError(message, inner);
        case ExceptionType.DemographicsError: return new DemographicsError(message, inner);
        case ExceptionType.DescriptorError: return new DescriptorError(message, inner);
        case ExceptionType.DetectionError: return new DetectionError(message, inner);
        case ExceptionType.EmotionsError: return new EmotionsError(message, inner);
        case ExceptionType.ExtractionError: return new ExtractionError(message, inner);
        case ExceptionType.FDFilterError: return new FDFilterError(message, inner);
        case ExceptionType.FaceMaskClassifierError: return new FaceMaskClassifierError(message, inner);
        case ExceptionType.GlobalTrackingError: return new GlobalTrackingError(message, inner);
        case ExceptionType.MatcherError: return new MatcherError(message, inner);
        case ExceptionType.OcclusionClassifierError: return new OcclusionClassifierError(message, inner);
        case ExceptionType.OrientationClassifierError: return new OrientationClassifierError(message, inner);
        case ExceptionType.PointsDetectionError: return new PointsDetectionError(message, inner);
        case ExceptionType.QualityEvaluatorError: return new QualityEvaluatorError(message, inner);
        case ExceptionType.TrackMatchingError: return new TrackMatchingError(message, inner);
        case ExceptionType.TrackingError: return new TrackingError(message, inner);
        case ExceptionType.LicenseError: return new LicenseError(message, inner);
        // A code without a case becomes a plain ApplicationException. It keeps the message and the
        // inner exception, but the catch clauses for the specific classes above no longer match
        // it.
        default: return new ApplicationException(message, inner);
      }
    }

    /// <summary>
    /// Runs once, the first time the helper type is used, and registers the callback. Because the
    /// field below triggers it during MainPINVOKE's own initialisation, an error reported by the
    /// very first native call already has a handler.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_FaceSdk(exceptionDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the helper's static constructor, and with it the callback
  /// registration, as part of this class's initialisation.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// An explicit static constructor makes the first call of any entry run the type initialiser, and
  /// with it the callback registration above.
  /// </summary>
  static MainPINVOKE() {
  }

  /// <summary>
  /// Get and set pairs like these read or write one field of a native object through the pointer in
  /// jarg1. The HandleRef keeps the wrapper that holds that pointer reachable until the call
  /// returns, so its finalizer cannot free the native object in the middle of the call.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_face_id_get")]
  public static extern int ArchiveMatchItem_face_id_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_face_id_set")]
  public static extern void ArchiveMatchItem_face_id_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_group_id_get")]
  public static extern int ArchiveMatchItem_group_id_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_group_id_set")]
  public static extern void ArchiveMatchItem_group_id_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_score_get")]
  public static extern float ArchiveMatchItem_score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_score_set")]
  public static extern void ArchiveMatchItem_score_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// This timestamp crosses as ulong, an unsigned 64-bit value, while the times of
  /// DetectionCroppedFrame and Tracklet and the time passed to the tracker's process entry are
  /// long. A wrapper that moves a value between them has to convert it and mind the sign.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_timestamp_get")]
  public static extern ulong ArchiveMatchItem_timestamp_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ArchiveMatchItem_timestamp_set")]
  public static extern void ArchiveMatchItem_timestamp_set(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Entries like this take no object pointer and return an int from native code, so they can be
  /// called without any wrapper instance.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_FACIAL_HAIR_TYPES_get")]
  public static extern int Attributes_FACIAL_HAIR_TYPES_get();

  /// <summary>
  /// Returns a native pointer for the probs member of the FacialHair object in jarg1. A probs array
  /// wrapper is built over such a pointer and copies it out element by element, in the way
  /// IntermediateHeadwearProbsArray does through size and getitem.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_FacialHair_probs_get")]
  public static extern IntPtr Attributes_FacialHair_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_FacialHair_value_get")]
  public static extern int Attributes_FacialHair_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_FacialHair_value_set")]
  public static extern void Attributes_FacialHair_value_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_GLASSES_TYPES_get")]
  public static extern int Attributes_GLASSES_TYPES_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Glasses_probs_get")]
  public static extern IntPtr Attributes_Glasses_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Glasses_value_get")]
  public static extern int Attributes_Glasses_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Glasses_value_set")]
  public static extern void Attributes_Glasses_value_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HAIR_COLORS_get")]
  public static extern int Attributes_HAIR_COLORS_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HAIR_TYPES_get")]
  public static extern int Attributes_HAIR_TYPES_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HEADWEAR_TYPES_get")]
  public static extern int Attributes_HEADWEAR_TYPES_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairColor_probs_get")]
  public static extern IntPtr Attributes_HairColor_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairColor_value_get")]
  public static extern int Attributes_HairColor_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairColor_value_set")]
  public static extern void Attributes_HairColor_value_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairType_probs_get")]
  public static extern IntPtr Attributes_HairType_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairType_value_get")]
  public static extern int Attributes_HairType_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_HairType_value_set")]
  public static extern void Attributes_HairType_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The pointer for Headwear probs. IntermediateHeadwearProbsArray wraps such a pointer, and its
  /// implicit conversion copies it into a float array with one size call plus one getitem call per
  /// element.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Headwear_probs_get")]
  public static extern IntPtr Attributes_Headwear_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Headwear_value_get")]
  public static extern int Attributes_Headwear_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_Headwear_value_set")]
  public static extern void Attributes_Headwear_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Members that are objects themselves cross as pointers: the getter returns an IntPtr to the
  /// nested native object and the setter takes the new value's HandleRef. The nested data is
  /// therefore read and written on the native side instead of being marshaled field by field.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_facial_hair_get")]
  public static extern IntPtr Attributes_facial_hair_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_facial_hair_set")]
  public static extern void Attributes_facial_hair_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_glasses_get")]
  public static extern IntPtr Attributes_glasses_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_glasses_set")]
  public static extern void Attributes_glasses_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_hair_color_get")]
  public static extern IntPtr Attributes_hair_color_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_hair_color_set")]
  public static extern void Attributes_hair_color_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_hair_type_get")]
  public static extern IntPtr Attributes_hair_type_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_hair_type_set")]
  public static extern void Attributes_hair_type_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_headwear_get")]
  public static extern IntPtr Attributes_headwear_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Attributes_headwear_set")]
  public static extern void Attributes_headwear_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a string directly, so the interop marshaler builds the managed string from the native
  /// characters and no wrapper object is involved.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ConfigManager_Version")]
  public static extern string ConfigManager_Version();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_person_id_get")]
  public static extern int DatabaseMatchItem_person_id_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_person_id_set")]
  public static extern void DatabaseMatchItem_person_id_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_photo_id_get")]
  public static extern int DatabaseMatchItem_photo_id_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_photo_id_set")]
  public static extern void DatabaseMatchItem_photo_id_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_score_get")]
  public static extern float DatabaseMatchItem_score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DatabaseMatchItem_score_set")]
  public static extern void DatabaseMatchItem_score_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Age crosses as a float value, while Ethnicity and Gender each have an int value and a probs
  /// pointer.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Age_value_get")]
  public static extern float Demographics_Age_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Age_value_set")]
  public static extern void Demographics_Age_value_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_ETHNICITY_TYPES_get")]
  public static extern int Demographics_ETHNICITY_TYPES_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Ethnicity_probs_get")]
  public static extern IntPtr Demographics_Ethnicity_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Ethnicity_value_get")]
  public static extern int Demographics_Ethnicity_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Ethnicity_value_set")]
  public static extern void Demographics_Ethnicity_value_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_GENDER_TYPES_get")]
  public static extern int Demographics_GENDER_TYPES_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Gender_probs_get")]
  public static extern IntPtr Demographics_Gender_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Gender_value_get")]
  public static extern int Demographics_Gender_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_Gender_value_set")]
  public static extern void Demographics_Gender_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same pointer-in, HandleRef-out pattern as the Attributes members above, here for the three
  /// Demographics members.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_age_get")]
  public static extern IntPtr Demographics_age_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_age_set")]
  public static extern void Demographics_age_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_ethnicity_get")]
  public static extern IntPtr Demographics_ethnicity_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_ethnicity_set")]
  public static extern void Demographics_ethnicity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_gender_get")]
  public static extern IntPtr Demographics_gender_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Demographics_gender_set")]
  public static extern void Demographics_gender_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two DeserializeFromImpl overloads differ in where the data comes from. SWIG_0 takes a
  /// HandleRef to a native object, SWIG_1 a raw pointer and an int length, and both take an int
  /// first and return a native object pointer.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_DeserializeFromImpl__SWIG_0")]
  public static extern IntPtr Descriptor_DeserializeFromImpl__SWIG_0(int jarg1, HandleRef jarg2);

  /// <summary>
  /// The buffer behind an IntPtr argument has to stay valid and in place for the whole call. The
  /// marshaler does not pin anything for an IntPtr, so a managed array must be pinned or copied to
  /// unmanaged memory first.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_DeserializeFromImpl__SWIG_1")]
  public static extern IntPtr Descriptor_DeserializeFromImpl__SWIG_1(int jarg1, IntPtr jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_SerializeToImpl__SWIG_0")]
  public static extern void Descriptor_SerializeToImpl__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The raw-buffer overload of SerializeToImpl returns an int, while the HandleRef overload
  /// returns nothing.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_SerializeToImpl__SWIG_1")]
  public static extern int Descriptor_SerializeToImpl__SWIG_1(HandleRef jarg1, IntPtr jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_Swap")]
  public static extern void Descriptor_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Here the lengths are uint, unlike the int lengths of the Impl overloads above. A wrapper has
  /// to convert between the two, and a length above int.MaxValue cannot pass through the Impl form.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_deserialize_from")]
  public static extern uint Descriptor_deserialize_from(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Static members of Descriptor take only the int argument and no object pointer, so they can be
  /// called without a descriptor.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_get_algorithm_name")]
  public static extern string Descriptor_get_algorithm_name(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_get_max_serialized_size")]
  public static extern uint Descriptor_get_max_serialized_size(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Descriptor_serialize_into")]
  public static extern uint Descriptor_serialize_into(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  /// <summary>
  /// bbox comes back as a pointer and is replaced through a HandleRef, following the same pattern
  /// as the other members that are objects.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_bbox_get")]
  public static extern IntPtr DetectionCroppedFrame_bbox_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_bbox_set")]
  public static extern void DetectionCroppedFrame_bbox_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_crop_image_get")]
  public static extern IntPtr DetectionCroppedFrame_crop_image_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_fd_score_get")]
  public static extern float DetectionCroppedFrame_fd_score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_fd_score_set")]
  public static extern void DetectionCroppedFrame_fd_score_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// frame_ts is a long, the same type that the tracker's process entry takes as its third
  /// argument.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_frame_ts_get")]
  public static extern long DetectionCroppedFrame_frame_ts_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_frame_ts_set")]
  public static extern void DetectionCroppedFrame_frame_ts_set(HandleRef jarg1, long jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_quality_get")]
  public static extern float DetectionCroppedFrame_quality_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_DetectionCroppedFrame_quality_set")]
  public static extern void DetectionCroppedFrame_quality_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Emotions_TYPES_COUNT_get")]
  public static extern int Emotions_TYPES_COUNT_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Emotions_probs_get")]
  public static extern IntPtr Emotions_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Emotions_value_get")]
  public static extern int Emotions_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Emotions_value_set")]
  public static extern void Emotions_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two native Equals overloads, each comparing the objects behind two HandleRefs. The numbered
  /// suffixes give distinct entry names to overloads that share one native name.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Equals__SWIG_0")]
  public static extern bool Equals__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Equals__SWIG_1")]
  public static extern bool Equals__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_EyesCloseness_left_get")]
  public static extern float EyesCloseness_left_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_EyesCloseness_left_set")]
  public static extern void EyesCloseness_left_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_EyesCloseness_right_get")]
  public static extern float EyesCloseness_right_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_EyesCloseness_right_set")]
  public static extern void EyesCloseness_right_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Like the other constant entries, this takes no object pointer and returns an int read from
  /// native code.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FACE_FEATURES_NUM_get")]
  public static extern int FACE_FEATURES_NUM_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_pitch_get")]
  public static extern float FaceAngles_pitch_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_pitch_set")]
  public static extern void FaceAngles_pitch_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_roll_get")]
  public static extern float FaceAngles_roll_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_roll_set")]
  public static extern void FaceAngles_roll_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_yaw_get")]
  public static extern float FaceAngles_yaw_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceAngles_yaw_set")]
  public static extern void FaceAngles_yaw_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceMaskEstimation_TYPES_COUNT_get")]
  public static extern int FaceMaskEstimation_TYPES_COUNT_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceMaskEstimation_probs_get")]
  public static extern IntPtr FaceMaskEstimation_probs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceMaskEstimation_value_get")]
  public static extern int FaceMaskEstimation_value_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceMaskEstimation_value_set")]
  public static extern void FaceMaskEstimation_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// FaceQualityConfigure has one bool for each of the six measures FaceQuality reports: angles,
  /// blurriness, eyes, overall, overexposure and underexposure. By default a bool is marshaled as a
  /// four-byte Win32 BOOL.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_angles_get")]
  public static extern bool FaceQualityConfigure_angles_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_angles_set")]
  public static extern void FaceQualityConfigure_angles_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_blurriness_get")]
  public static extern bool FaceQualityConfigure_blurriness_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_blurriness_set")]
  public static extern void FaceQualityConfigure_blurriness_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_eyes_get")]
  public static extern bool FaceQualityConfigure_eyes_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_eyes_set")]
  public static extern void FaceQualityConfigure_eyes_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_overall_get")]
  public static extern bool FaceQualityConfigure_overall_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_overall_set")]
  public static extern void FaceQualityConfigure_overall_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_overexposure_get")]
  public static extern bool FaceQualityConfigure_overexposure_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_overexposure_set")]
  public static extern void FaceQualityConfigure_overexposure_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_underexposure_get")]
  public static extern bool FaceQualityConfigure_underexposure_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQualityConfigure_underexposure_set")]
  public static extern void FaceQualityConfigure_underexposure_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// angles and eyes are nested objects and cross as pointers; the other four measures of
  /// FaceQuality are plain floats.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_angles_get")]
  public static extern IntPtr FaceQuality_angles_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_angles_set")]
  public static extern void FaceQuality_angles_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_blurriness_get")]
  public static extern float FaceQuality_blurriness_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_blurriness_set")]
  public static extern void FaceQuality_blurriness_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_eyes_get")]
  public static extern IntPtr FaceQuality_eyes_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_eyes_set")]
  public static extern void FaceQuality_eyes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_overall_get")]
  public static extern float FaceQuality_overall_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_overall_set")]
  public static extern void FaceQuality_overall_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_overexposure_get")]
  public static extern float FaceQuality_overexposure_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_overexposure_set")]
  public static extern void FaceQuality_overexposure_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_underexposure_get")]
  public static extern float FaceQuality_underexposure_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_FaceQuality_underexposure_set")]
  public static extern void FaceQuality_underexposure_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Gaze_x_get")]
  public static extern float Gaze_x_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Gaze_x_set")]
  public static extern void Gaze_x_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Gaze_y_get")]
  public static extern float Gaze_y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Gaze_y_set")]
  public static extern void Gaze_y_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// add takes a ulong of the same type that begin_time and end_time return, two ints, and a
  /// HandleRef to a native object.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_add")]
  public static extern void IArchive_add(HandleRef jarg1, ulong jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_begin_time")]
  public static extern ulong IArchive_begin_time(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_capacity")]
  public static extern uint IArchive_capacity(HandleRef jarg1);

  /// <summary>
  /// create entries return a native object pointer. The wrapper decides whether it owns that
  /// pointer through the flag it passes to its two-argument constructor, and that flag is what
  /// later lets Dispose call the delete entry.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_create")]
  public static extern IntPtr IArchive_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_empty")]
  public static extern bool IArchive_empty(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_end_time")]
  public static extern ulong IArchive_end_time(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_erase")]
  public static extern void IArchive_erase(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// search takes seven arguments, and its two ulong values have the type that begin_time and
  /// end_time return. The result comes back as a pointer, not a managed collection.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_search")]
  public static extern IntPtr IArchive_search(HandleRef jarg1, ulong jarg2, ulong jarg3, int jarg4, HandleRef jarg5, uint jarg6, float jarg7);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IArchive_size")]
  public static extern uint IArchive_size(HandleRef jarg1);

  /// <summary>
  /// IAttributes_Request has one bool for each of the five attributes that Attributes has members
  /// for: facial hair, glasses, hair color, hair type and headwear.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_FacialHair_get")]
  public static extern bool IAttributes_Request_FacialHair_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_FacialHair_set")]
  public static extern void IAttributes_Request_FacialHair_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_Glasses_get")]
  public static extern bool IAttributes_Request_Glasses_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_Glasses_set")]
  public static extern void IAttributes_Request_Glasses_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_HairColor_get")]
  public static extern bool IAttributes_Request_HairColor_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_HairColor_set")]
  public static extern void IAttributes_Request_HairColor_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_HairType_get")]
  public static extern bool IAttributes_Request_HairType_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_HairType_set")]
  public static extern void IAttributes_Request_HairType_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_Headwear_get")]
  public static extern bool IAttributes_Request_Headwear_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_Request_Headwear_set")]
  public static extern void IAttributes_Request_Headwear_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// classify has two overloads. SWIG_1 takes a fourth HandleRef, and both return a pointer.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_classify__SWIG_0")]
  public static extern IntPtr IAttributes_classify__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_classify__SWIG_1")]
  public static extern IntPtr IAttributes_classify__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_clone")]
  public static extern IntPtr IAttributes_clone(HandleRef jarg1);

  /// <summary>
  /// The two create overloads differ by a trailing HandleRef, which SWIG_0 has and SWIG_1 does not.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_create__SWIG_0")]
  public static extern IntPtr IAttributes_create__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IAttributes_create__SWIG_1")]
  public static extern IntPtr IAttributes_create__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Unlike Descriptor's overloads, these return nothing and act on the database given in jarg1.
  /// SWIG_1 takes the raw-pointer-plus-int-length form, with the same buffer rule as above.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_DeserializeFromImpl__SWIG_0")]
  public static extern void IDatabase_DeserializeFromImpl__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_DeserializeFromImpl__SWIG_1")]
  public static extern void IDatabase_DeserializeFromImpl__SWIG_1(HandleRef jarg1, IntPtr jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_SerializeToImpl")]
  public static extern void IDatabase_SerializeToImpl(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// add and set share one signature: the database, two ints and a HandleRef. has and the SWIG_0
  /// del take the same two ints, and the SWIG_1 del takes a single int.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_add")]
  public static extern void IDatabase_add(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_capacity")]
  public static extern uint IDatabase_capacity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_clear")]
  public static extern void IDatabase_clear(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_create")]
  public static extern IntPtr IDatabase_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_del__SWIG_0")]
  public static extern void IDatabase_del__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_del__SWIG_1")]
  public static extern void IDatabase_del__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_empty")]
  public static extern bool IDatabase_empty(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_has")]
  public static extern bool IDatabase_has(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Both match entries take the database, a HandleRef to a native object, a uint and a float, and
  /// return a pointer; only the entry point tells them apart.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_match_person")]
  public static extern IntPtr IDatabase_match_person(HandleRef jarg1, HandleRef jarg2, uint jarg3, float jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_match_photo")]
  public static extern IntPtr IDatabase_match_photo(HandleRef jarg1, HandleRef jarg2, uint jarg3, float jarg4);

  /// <summary>
  /// reserve takes a uint, the same type that capacity and size return.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_reserve")]
  public static extern void IDatabase_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_set")]
  public static extern void IDatabase_set(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_shrink_to_fit")]
  public static extern void IDatabase_shrink_to_fit(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDatabase_size")]
  public static extern uint IDatabase_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDeepfakeDetector_clone")]
  public static extern IntPtr IDeepfakeDetector_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDeepfakeDetector_create__SWIG_0")]
  public static extern IntPtr IDeepfakeDetector_create__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDeepfakeDetector_create__SWIG_1")]
  public static extern IntPtr IDeepfakeDetector_create__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The result comes back as a float instead of a pointer, so no wrapper or delete call is needed
  /// for it.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDeepfakeDetector_process")]
  public static extern float IDeepfakeDetector_process(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDemographics_classify")]
  public static extern IntPtr IDemographics_classify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDemographics_clone")]
  public static extern IntPtr IDemographics_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDemographics_create")]
  public static extern IntPtr IDemographics_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetectionFilter_classify")]
  public static extern float IDetectionFilter_classify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetectionFilter_clone")]
  public static extern IntPtr IDetectionFilter_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetectionFilter_create")]
  public static extern IntPtr IDetectionFilter_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_clearPrealloc")]
  public static extern void IDetector_clearPrealloc(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_clone")]
  public static extern IntPtr IDetector_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_create")]
  public static extern IntPtr IDetector_create(HandleRef jarg1, int jarg2);

  /// <summary>
  /// detect has five overloads, each dropping one trailing argument. SWIG_0 takes six arguments
  /// ending in a float, SWIG_1 five HandleRefs, and so on down to SWIG_4 with only the detector and
  /// one HandleRef.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect__SWIG_0")]
  public static extern IntPtr IDetector_detect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, float jarg6);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect__SWIG_1")]
  public static extern IntPtr IDetector_detect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect__SWIG_2")]
  public static extern IntPtr IDetector_detect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect__SWIG_3")]
  public static extern IntPtr IDetector_detect__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect__SWIG_4")]
  public static extern IntPtr IDetector_detect__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// detect_with_bias follows the same scheme with six overloads. SWIG_0 has five HandleRefs and
  /// two floats, SWIG_1 one float, SWIG_2 none, and SWIG_3 to SWIG_5 drop HandleRefs down to two
  /// arguments.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_0")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, float jarg6, float jarg7);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_1")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, float jarg6);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_2")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_3")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_4")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IDetector_detect_with_bias__SWIG_5")]
  public static extern IntPtr IDetector_detect_with_bias__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEmotions_classify")]
  public static extern IntPtr IEmotions_classify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEmotions_clone")]
  public static extern IntPtr IEmotions_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEmotions_create")]
  public static extern IntPtr IEmotions_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IExtractor_clone")]
  public static extern IntPtr IExtractor_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IExtractor_create")]
  public static extern IntPtr IExtractor_create(HandleRef jarg1, int jarg2);

  /// <summary>
  /// enroll returns a pointer, like classify and detect, so its result needs a wrapper to be read.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IExtractor_enroll")]
  public static extern IntPtr IExtractor_enroll(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two classify overloads differ by a trailing int, which only SWIG_0 takes.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEyesClosenessClassifier_classify__SWIG_0")]
  public static extern IntPtr IEyesClosenessClassifier_classify__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEyesClosenessClassifier_classify__SWIG_1")]
  public static extern IntPtr IEyesClosenessClassifier_classify__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEyesClosenessClassifier_clone")]
  public static extern IntPtr IEyesClosenessClassifier_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IEyesClosenessClassifier_create")]
  public static extern IntPtr IEyesClosenessClassifier_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IFaceMaskClassifier_classify")]
  public static extern IntPtr IFaceMaskClassifier_classify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IFaceMaskClassifier_clone")]
  public static extern IntPtr IFaceMaskClassifier_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IFaceMaskClassifier_create")]
  public static extern IntPtr IFaceMaskClassifier_create(HandleRef jarg1, int jarg2);

  /// <summary>
  /// apply returns a pointer and configure takes two HandleRefs. create for gaze calibration takes
  /// one HandleRef and no int, unlike most create entries here.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeCalibration_apply")]
  public static extern IntPtr IGazeCalibration_apply(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeCalibration_configure")]
  public static extern void IGazeCalibration_configure(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeCalibration_create")]
  public static extern IntPtr IGazeCalibration_create(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeEstimator_clone")]
  public static extern IntPtr IGazeEstimator_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeEstimator_create")]
  public static extern IntPtr IGazeEstimator_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGazeEstimator_estimate")]
  public static extern IntPtr IGazeEstimator_estimate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ResetConfig holds five bool flags, each with a get and a set entry like this one.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_custom_algs_get")]
  public static extern bool IGlobalTracker_ResetConfig_custom_algs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_custom_algs_set")]
  public static extern void IGlobalTracker_ResetConfig_custom_algs_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_non_alg_settings_get")]
  public static extern bool IGlobalTracker_ResetConfig_non_alg_settings_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_non_alg_settings_set")]
  public static extern void IGlobalTracker_ResetConfig_non_alg_settings_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_processing_state_get")]
  public static extern bool IGlobalTracker_ResetConfig_processing_state_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_processing_state_set")]
  public static extern void IGlobalTracker_ResetConfig_processing_state_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_roi_setting_get")]
  public static extern bool IGlobalTracker_ResetConfig_roi_setting_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_roi_setting_set")]
  public static extern void IGlobalTracker_ResetConfig_roi_setting_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_standard_algs_get")]
  public static extern bool IGlobalTracker_ResetConfig_standard_algs_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_ResetConfig_standard_algs_set")]
  public static extern void IGlobalTracker_ResetConfig_standard_algs_set(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_clone")]
  public static extern IntPtr IGlobalTracker_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_create")]
  public static extern IntPtr IGlobalTracker_create(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The IGlobalTracker settings come as get and set pairs. Thresholds and scales are float,
  /// algorithm choices and the best frames count are int, and toggles are bool.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_favorLongTracks")]
  public static extern void IGlobalTracker_favorLongTracks(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getBestFaceScale")]
  public static extern float IGlobalTracker_getBestFaceScale(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getBestFramesNum")]
  public static extern int IGlobalTracker_getBestFramesNum(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectionAlg")]
  public static extern int IGlobalTracker_getDetectionAlg(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectionFilter")]
  public static extern bool IGlobalTracker_getDetectionFilter(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectionFilterThr")]
  public static extern float IGlobalTracker_getDetectionFilterThr(HandleRef jarg1);

  /// <summary>
  /// DetectionPeriod, MaxFeedStall and MaxLostTime are long in both their get and set entries, the
  /// same type as the time passed to process.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectionPeriod")]
  public static extern long IGlobalTracker_getDetectionPeriod(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectionThr")]
  public static extern float IGlobalTracker_getDetectionThr(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectorQualityBias")]
  public static extern float IGlobalTracker_getDetectorQualityBias(HandleRef jarg1);

  /// <summary>
  /// Auto mode has its own bool getter and its own setter, setDetectorQualityBiasAuto, which takes
  /// no value, apart from the float getter and setter of the bias itself.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getDetectorQualityBiasIsAuto")]
  public static extern bool IGlobalTracker_getDetectorQualityBiasIsAuto(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getMatchingThr")]
  public static extern float IGlobalTracker_getMatchingThr(HandleRef jarg1);

  /// <summary>
  /// MaxFaceSize, MinFaceSize and ROI are objects: the getters return pointers and the setters take
  /// HandleRefs.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getMaxFaceSize")]
  public static extern IntPtr IGlobalTracker_getMaxFaceSize(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getMaxFeedStall")]
  public static extern long IGlobalTracker_getMaxFeedStall(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getMaxLostTime")]
  public static extern long IGlobalTracker_getMaxLostTime(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getMinFaceSize")]
  public static extern IntPtr IGlobalTracker_getMinFaceSize(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getQualityEstimationAlg")]
  public static extern int IGlobalTracker_getQualityEstimationAlg(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getROI")]
  public static extern IntPtr IGlobalTracker_getROI(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getTrackingThr")]
  public static extern float IGlobalTracker_getTrackingThr(HandleRef jarg1);

  /// <summary>
  /// Tracklets come back as a pointer to a native collection, not as a managed list.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_getTracklets")]
  public static extern IntPtr IGlobalTracker_getTracklets(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_isDetectionFrame")]
  public static extern bool IGlobalTracker_isDetectionFrame(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_isFavorLongTracks")]
  public static extern bool IGlobalTracker_isFavorLongTracks(HandleRef jarg1);

  /// <summary>
  /// process takes the tracker, a HandleRef to a native object and a long time, and returns
  /// nothing; results are read afterwards through other entries.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_process")]
  public static extern void IGlobalTracker_process(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_reset")]
  public static extern void IGlobalTracker_reset(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// resetBestFrames takes a uint, while getBestFramesNum and setBestFramesNum use int.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_resetBestFrames")]
  public static extern void IGlobalTracker_resetBestFrames(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setBestFaceScale")]
  public static extern void IGlobalTracker_setBestFaceScale(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setBestFramesNum")]
  public static extern void IGlobalTracker_setBestFramesNum(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionAlg")]
  public static extern void IGlobalTracker_setDetectionAlg(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionFilter")]
  public static extern void IGlobalTracker_setDetectionFilter(HandleRef jarg1, bool jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionFilterThr")]
  public static extern void IGlobalTracker_setDetectionFilterThr(HandleRef jarg1, float jarg2);

  /// <summary>
  /// setDetectionImpl hands the tracker a HandleRef to another native object. The HandleRef keeps
  /// that object's wrapper alive only during this call, not afterwards.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionImpl")]
  public static extern void IGlobalTracker_setDetectionImpl(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionPeriod")]
  public static extern void IGlobalTracker_setDetectionPeriod(HandleRef jarg1, long jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectionThr")]
  public static extern void IGlobalTracker_setDetectionThr(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectorQualityBias")]
  public static extern void IGlobalTracker_setDetectorQualityBias(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setDetectorQualityBiasAuto")]
  public static extern void IGlobalTracker_setDetectorQualityBiasAuto(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setMatchingThr")]
  public static extern void IGlobalTracker_setMatchingThr(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setMaxFaceSize")]
  public static extern void IGlobalTracker_setMaxFaceSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setMaxFeedStall")]
  public static extern void IGlobalTracker_setMaxFeedStall(HandleRef jarg1, long jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setMaxLostTime")]
  public static extern void IGlobalTracker_setMaxLostTime(HandleRef jarg1, long jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setMinFaceSize")]
  public static extern void IGlobalTracker_setMinFaceSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setQualityEstimationAlg")]
  public static extern void IGlobalTracker_setQualityEstimationAlg(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setROI")]
  public static extern void IGlobalTracker_setROI(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IGlobalTracker_setTrackingThr")]
  public static extern void IGlobalTracker_setTrackingThr(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ILivenessMultimodalDetector_clone")]
  public static extern IntPtr ILivenessMultimodalDetector_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ILivenessMultimodalDetector_create")]
  public static extern IntPtr ILivenessMultimodalDetector_create(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Both liveness process entries below take five arguments and return a float directly.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ILivenessMultimodalDetector_process")]
  public static extern float ILivenessMultimodalDetector_process(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMatcher_clone")]
  public static extern IntPtr IMatcher_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMatcher_create")]
  public static extern IntPtr IMatcher_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMatcher_match")]
  public static extern float IMatcher_match(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMultiFrameLivenessDetector_clone")]
  public static extern IntPtr IMultiFrameLivenessDetector_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMultiFrameLivenessDetector_create")]
  public static extern IntPtr IMultiFrameLivenessDetector_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IMultiFrameLivenessDetector_process")]
  public static extern float IMultiFrameLivenessDetector_process(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISeatBeltClassifier_classify")]
  public static extern float ISeatBeltClassifier_classify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISeatBeltClassifier_clone")]
  public static extern IntPtr ISeatBeltClassifier_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISeatBeltClassifier_create")]
  public static extern IntPtr ISeatBeltClassifier_create(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISingleShotLivenessDetector_clone")]
  public static extern IntPtr ISingleShotLivenessDetector_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISingleShotLivenessDetector_create")]
  public static extern IntPtr ISingleShotLivenessDetector_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ISingleShotLivenessDetector_process")]
  public static extern float ISingleShotLivenessDetector_process(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Passes four managed delegates that native code calls later. They must stay referenced from
  /// managed code for as long as the native object may call them, for the same reason the exception
  /// delegate above is kept in a static field.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamReader_director_connect")]
  public static extern void IStreamReader_director_connect(HandleRef jarg1, IStreamReader.SwigDelegateIStreamReader_0 jarg2, IStreamReader.SwigDelegateIStreamReader_1 jarg3, IStreamReader.SwigDelegateIStreamReader_2 jarg4, IStreamReader.SwigDelegateIStreamReader_3 jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamReader_is_failed")]
  public static extern bool IStreamReader_is_failed(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamReader_mark_failed")]
  public static extern void IStreamReader_mark_failed(HandleRef jarg1);

  /// <summary>
  /// read takes a raw buffer pointer and a ulong count and returns a ulong. The buffer must stay
  /// valid for the call, as with the other IntPtr buffers.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamReader_read")]
  public static extern ulong IStreamReader_read(HandleRef jarg1, IntPtr jarg2, ulong jarg3);

  /// <summary>
  /// seek takes a long and returns a bool, marshaled by default as a four-byte BOOL.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamReader_seek")]
  public static extern bool IStreamReader_seek(HandleRef jarg1, long jarg2);

  /// <summary>
  /// The writer connects a single delegate, and the same rule about keeping it referenced applies.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamWriter_director_connect")]
  public static extern void IStreamWriter_director_connect(HandleRef jarg1, IStreamWriter.SwigDelegateIStreamWriter_0 jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IStreamWriter_write")]
  public static extern bool IStreamWriter_write(HandleRef jarg1, IntPtr jarg2, ulong jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITrackMatcher_clone")]
  public static extern IntPtr ITrackMatcher_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITrackMatcher_create")]
  public static extern IntPtr ITrackMatcher_create(HandleRef jarg1);

  /// <summary>
  /// match takes the matcher, two HandleRefs and a float, and returns a pointer.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITrackMatcher_match")]
  public static extern IntPtr ITrackMatcher_match(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_clone")]
  public static extern IntPtr ITracker_clone(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_create")]
  public static extern IntPtr ITracker_create(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_init")]
  public static extern void ITracker_init(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// setRelativeWindowSize has two overloads: SWIG_0 takes one float and SWIG_1 takes four.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_setRelativeWindowSize__SWIG_0")]
  public static extern void ITracker_setRelativeWindowSize__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_setRelativeWindowSize__SWIG_1")]
  public static extern void ITracker_setRelativeWindowSize__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_ITracker_track")]
  public static extern IntPtr ITracker_track(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ArchiveMatchItem vector exposes a full list API on the native side. Indexes and counts
  /// pass as int, while size and capacity return uint, so a wrapper that compares an index with the
  /// size has to convert one of them.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Add")]
  public static extern void IntermediateArchiveMatchItemVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_AddRange")]
  public static extern void IntermediateArchiveMatchItemVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Clear")]
  public static extern void IntermediateArchiveMatchItemVector_Clear(HandleRef jarg1);

  /// <summary>
  /// GetRange and Repeat return a pointer to another native vector, not a managed list, so each
  /// result needs its own wrapper and ownership flag.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_GetRange")]
  public static extern IntPtr IntermediateArchiveMatchItemVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Insert")]
  public static extern void IntermediateArchiveMatchItemVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_InsertRange")]
  public static extern void IntermediateArchiveMatchItemVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_RemoveAt")]
  public static extern void IntermediateArchiveMatchItemVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_RemoveRange")]
  public static extern void IntermediateArchiveMatchItemVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Repeat")]
  public static extern IntPtr IntermediateArchiveMatchItemVector_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse has a whole-vector overload and one that takes two ints.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Reverse__SWIG_0")]
  public static extern void IntermediateArchiveMatchItemVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_Reverse__SWIG_1")]
  public static extern void IntermediateArchiveMatchItemVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_SetRange")]
  public static extern void IntermediateArchiveMatchItemVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_capacity")]
  public static extern uint IntermediateArchiveMatchItemVector_capacity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_empty")]
  public static extern bool IntermediateArchiveMatchItemVector_empty(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy share one signature, an index in and a pointer out; only the entry
  /// point tells them apart.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_getitem")]
  public static extern IntPtr IntermediateArchiveMatchItemVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_getitemcopy")]
  public static extern IntPtr IntermediateArchiveMatchItemVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_reserve")]
  public static extern void IntermediateArchiveMatchItemVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_setitem")]
  public static extern void IntermediateArchiveMatchItemVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateArchiveMatchItemVector_size")]
  public static extern uint IntermediateArchiveMatchItemVector_size(HandleRef jarg1);

  /// <summary>
  /// The DatabaseMatchItem vector has the same list API and the same int-versus-uint split as the
  /// ArchiveMatchItem vector above.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Add")]
  public static extern void IntermediateDatabaseMatchItemVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_AddRange")]
  public static extern void IntermediateDatabaseMatchItemVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Clear")]
  public static extern void IntermediateDatabaseMatchItemVector_Clear(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_GetRange")]
  public static extern IntPtr IntermediateDatabaseMatchItemVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Insert")]
  public static extern void IntermediateDatabaseMatchItemVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_InsertRange")]
  public static extern void IntermediateDatabaseMatchItemVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_RemoveAt")]
  public static extern void IntermediateDatabaseMatchItemVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_RemoveRange")]
  public static extern void IntermediateDatabaseMatchItemVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Repeat")]
  public static extern IntPtr IntermediateDatabaseMatchItemVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Reverse__SWIG_0")]
  public static extern void IntermediateDatabaseMatchItemVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_Reverse__SWIG_1")]
  public static extern void IntermediateDatabaseMatchItemVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_SetRange")]
  public static extern void IntermediateDatabaseMatchItemVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_capacity")]
  public static extern uint IntermediateDatabaseMatchItemVector_capacity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_empty")]
  public static extern bool IntermediateDatabaseMatchItemVector_empty(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_getitem")]
  public static extern IntPtr IntermediateDatabaseMatchItemVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_getitemcopy")]
  public static extern IntPtr IntermediateDatabaseMatchItemVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_reserve")]
  public static extern void IntermediateDatabaseMatchItemVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_setitem")]
  public static extern void IntermediateDatabaseMatchItemVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDatabaseMatchItemVector_size")]
  public static extern uint IntermediateDatabaseMatchItemVector_size(HandleRef jarg1);

  /// <summary>
  /// These two vectors expose only size and getitemcopy, which is enough to copy every element out
  /// by index, in the same way the Headwear probs array copies its floats.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDetectionCroppedFrameVector_getitemcopy")]
  public static extern IntPtr IntermediateDetectionCroppedFrameVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDetectionCroppedFrameVector_size")]
  public static extern uint IntermediateDetectionCroppedFrameVector_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDetectionVector_getitemcopy")]
  public static extern IntPtr IntermediateDetectionVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateDetectionVector_size")]
  public static extern uint IntermediateDetectionVector_size(HandleRef jarg1);

  /// <summary>
  /// Probs arrays expose only getitem and size: reading is all their wrappers do with them.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateEmotionProbsArray_getitem")]
  public static extern float IntermediateEmotionProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateEmotionProbsArray_size")]
  public static extern uint IntermediateEmotionProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateEthnicityProbsArray_getitem")]
  public static extern float IntermediateEthnicityProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateEthnicityProbsArray_size")]
  public static extern uint IntermediateEthnicityProbsArray_size(HandleRef jarg1);

  /// <summary>
  /// FaceFeaturePoints, like GazeVector and TrackPositionVector, has only Add besides its new and
  /// delete entries, so it can only be filled from managed input.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateFaceFeaturePoints_Add")]
  public static extern void IntermediateFaceFeaturePoints_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateFaceMaskEstimationProbsArray_getitem")]
  public static extern float IntermediateFaceMaskEstimationProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateFaceMaskEstimationProbsArray_size")]
  public static extern uint IntermediateFaceMaskEstimationProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateFacialHairProbsArray_getitem")]
  public static extern float IntermediateFacialHairProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateFacialHairProbsArray_size")]
  public static extern uint IntermediateFacialHairProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateGazeVector_Add")]
  public static extern void IntermediateGazeVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateGenderProbsArray_getitem")]
  public static extern float IntermediateGenderProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateGenderProbsArray_size")]
  public static extern uint IntermediateGenderProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateGlassesProbsArray_getitem")]
  public static extern float IntermediateGlassesProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateGlassesProbsArray_size")]
  public static extern uint IntermediateGlassesProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHairColorProbsArray_getitem")]
  public static extern float IntermediateHairColorProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHairColorProbsArray_size")]
  public static extern uint IntermediateHairColorProbsArray_size(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHairTypeProbsArray_getitem")]
  public static extern float IntermediateHairTypeProbsArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHairTypeProbsArray_size")]
  public static extern uint IntermediateHairTypeProbsArray_size(HandleRef jarg1);

  /// <summary>
  /// Called by IntermediateHeadwearProbsArray.getitem. The index is the loop counter of the
  /// conversion, which runs from 0 up to one below the size.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHeadwearProbsArray_getitem")]
  public static extern float IntermediateHeadwearProbsArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Called by the conversion to size the managed array. The uint becomes the array length, so a
  /// size of zero gives an empty array, not null.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateHeadwearProbsArray_size")]
  public static extern uint IntermediateHeadwearProbsArray_size(HandleRef jarg1);

  /// <summary>
  /// The track match mapping has the same full list API as the match item vectors.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Add")]
  public static extern void IntermediateTrackMatchMapping_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_AddRange")]
  public static extern void IntermediateTrackMatchMapping_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Clear")]
  public static extern void IntermediateTrackMatchMapping_Clear(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_GetRange")]
  public static extern IntPtr IntermediateTrackMatchMapping_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Insert")]
  public static extern void IntermediateTrackMatchMapping_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_InsertRange")]
  public static extern void IntermediateTrackMatchMapping_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_RemoveAt")]
  public static extern void IntermediateTrackMatchMapping_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_RemoveRange")]
  public static extern void IntermediateTrackMatchMapping_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Repeat")]
  public static extern IntPtr IntermediateTrackMatchMapping_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Reverse__SWIG_0")]
  public static extern void IntermediateTrackMatchMapping_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_Reverse__SWIG_1")]
  public static extern void IntermediateTrackMatchMapping_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_SetRange")]
  public static extern void IntermediateTrackMatchMapping_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_capacity")]
  public static extern uint IntermediateTrackMatchMapping_capacity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_empty")]
  public static extern bool IntermediateTrackMatchMapping_empty(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_getitem")]
  public static extern IntPtr IntermediateTrackMatchMapping_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_getitemcopy")]
  public static extern IntPtr IntermediateTrackMatchMapping_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_reserve")]
  public static extern void IntermediateTrackMatchMapping_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_setitem")]
  public static extern void IntermediateTrackMatchMapping_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackMatchMapping_size")]
  public static extern uint IntermediateTrackMatchMapping_size(HandleRef jarg1);

  /// <summary>
  /// Called by IntermediateTrackPositionVector.Add, once for each rectangle, with the HandleRef
  /// that IRect.getCPtr returns. A failure here is thrown from Add partway through the loop.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackPositionVector_Add")]
  public static extern void IntermediateTrackPositionVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The tracklet vector has the same full list API, with the same int-versus-uint split between
  /// indexes and sizes.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Add")]
  public static extern void IntermediateTrackletVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_AddRange")]
  public static extern void IntermediateTrackletVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Clear")]
  public static extern void IntermediateTrackletVector_Clear(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_GetRange")]
  public static extern IntPtr IntermediateTrackletVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Insert")]
  public static extern void IntermediateTrackletVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_InsertRange")]
  public static extern void IntermediateTrackletVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_RemoveAt")]
  public static extern void IntermediateTrackletVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_RemoveRange")]
  public static extern void IntermediateTrackletVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Repeat")]
  public static extern IntPtr IntermediateTrackletVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Reverse__SWIG_0")]
  public static extern void IntermediateTrackletVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_Reverse__SWIG_1")]
  public static extern void IntermediateTrackletVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_SetRange")]
  public static extern void IntermediateTrackletVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_capacity")]
  public static extern uint IntermediateTrackletVector_capacity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_empty")]
  public static extern bool IntermediateTrackletVector_empty(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_getitem")]
  public static extern IntPtr IntermediateTrackletVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_getitemcopy")]
  public static extern IntPtr IntermediateTrackletVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_reserve")]
  public static extern void IntermediateTrackletVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_setitem")]
  public static extern void IntermediateTrackletVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_IntermediateTrackletVector_size")]
  public static extern uint IntermediateTrackletVector_size(HandleRef jarg1);

  /// <summary>
  /// These face feature entries take nothing and return an int read from native code each time.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_LEFT_EYE_get")]
  public static extern int LEFT_EYE_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_MOUTH_get")]
  public static extern int MOUTH_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_NOSE_get")]
  public static extern int NOSE_get();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_RIGHT_EYE_get")]
  public static extern int RIGHT_EYE_get();

  /// <summary>
  /// TrackMatch has an int Index and a float Score, each with get and set entries.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_TrackMatch_Index_get")]
  public static extern int TrackMatch_Index_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_TrackMatch_Index_set")]
  public static extern void TrackMatch_Index_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_TrackMatch_Score_get")]
  public static extern float TrackMatch_Score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_TrackMatch_Score_set")]
  public static extern void TrackMatch_Score_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// best_frames has only a getter, and it returns a pointer to a native collection.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_best_frames_get")]
  public static extern IntPtr Tracklet_best_frames_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_fd_score_get")]
  public static extern float Tracklet_fd_score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_fd_score_set")]
  public static extern void Tracklet_fd_score_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_finish_time_get")]
  public static extern long Tracklet_finish_time_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_finish_time_set")]
  public static extern void Tracklet_finish_time_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Tracklet ids are uint here, while TrackMatch indexes are int.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_id_get")]
  public static extern uint Tracklet_id_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_id_set")]
  public static extern void Tracklet_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_position_get")]
  public static extern IntPtr Tracklet_position_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_position_set")]
  public static extern void Tracklet_position_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_start_time_get")]
  public static extern long Tracklet_start_time_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_start_time_set")]
  public static extern void Tracklet_start_time_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// state crosses as an int.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_state_get")]
  public static extern int Tracklet_state_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_Tracklet_state_set")]
  public static extern void Tracklet_state_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// delete entries free a native object. Wrappers call them from Dispose only when they own the
  /// pointer, and they clear the ownership flag before the call.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ArchiveMatchItem")]
  public static extern void delete_ArchiveMatchItem(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes")]
  public static extern void delete_Attributes(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes_FacialHair")]
  public static extern void delete_Attributes_FacialHair(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes_Glasses")]
  public static extern void delete_Attributes_Glasses(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes_HairColor")]
  public static extern void delete_Attributes_HairColor(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes_HairType")]
  public static extern void delete_Attributes_HairType(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Attributes_Headwear")]
  public static extern void delete_Attributes_Headwear(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ConfigManager")]
  public static extern void delete_ConfigManager(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_DatabaseMatchItem")]
  public static extern void delete_DatabaseMatchItem(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Demographics")]
  public static extern void delete_Demographics(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Demographics_Age")]
  public static extern void delete_Demographics_Age(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Demographics_Ethnicity")]
  public static extern void delete_Demographics_Ethnicity(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Demographics_Gender")]
  public static extern void delete_Demographics_Gender(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Descriptor")]
  public static extern void delete_Descriptor(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_DetectionCroppedFrame")]
  public static extern void delete_DetectionCroppedFrame(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Emotions")]
  public static extern void delete_Emotions(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_EyesCloseness")]
  public static extern void delete_EyesCloseness(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_FaceAngles")]
  public static extern void delete_FaceAngles(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_FaceMaskEstimation")]
  public static extern void delete_FaceMaskEstimation(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_FaceQuality")]
  public static extern void delete_FaceQuality(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_FaceQualityConfigure")]
  public static extern void delete_FaceQualityConfigure(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Gaze")]
  public static extern void delete_Gaze(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IArchive")]
  public static extern void delete_IArchive(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IAttributes")]
  public static extern void delete_IAttributes(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IAttributes_Request")]
  public static extern void delete_IAttributes_Request(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IDatabase")]
  public static extern void delete_IDatabase(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IDeepfakeDetector")]
  public static extern void delete_IDeepfakeDetector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IDemographics")]
  public static extern void delete_IDemographics(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IDetectionFilter")]
  public static extern void delete_IDetectionFilter(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IDetector")]
  public static extern void delete_IDetector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IEmotions")]
  public static extern void delete_IEmotions(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IExtractor")]
  public static extern void delete_IExtractor(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IEyesClosenessClassifier")]
  public static extern void delete_IEyesClosenessClassifier(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IFaceMaskClassifier")]
  public static extern void delete_IFaceMaskClassifier(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IGazeCalibration")]
  public static extern void delete_IGazeCalibration(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IGazeEstimator")]
  public static extern void delete_IGazeEstimator(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IGlobalTracker")]
  public static extern void delete_IGlobalTracker(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IGlobalTracker_ResetConfig")]
  public static extern void delete_IGlobalTracker_ResetConfig(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ILivenessMultimodalDetector")]
  public static extern void delete_ILivenessMultimodalDetector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IMatcher")]
  public static extern void delete_IMatcher(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IMultiFrameLivenessDetector")]
  public static extern void delete_IMultiFrameLivenessDetector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ISeatBeltClassifier")]
  public static extern void delete_ISeatBeltClassifier(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ISingleShotLivenessDetector")]
  public static extern void delete_ISingleShotLivenessDetector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IStreamReader")]
  public static extern void delete_IStreamReader(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IStreamWriter")]
  public static extern void delete_IStreamWriter(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ITrackMatcher")]
  public static extern void delete_ITrackMatcher(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_ITracker")]
  public static extern void delete_ITracker(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateArchiveMatchItemVector")]
  public static extern void delete_IntermediateArchiveMatchItemVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateDatabaseMatchItemVector")]
  public static extern void delete_IntermediateDatabaseMatchItemVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateDetectionCroppedFrameVector")]
  public static extern void delete_IntermediateDetectionCroppedFrameVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateDetectionVector")]
  public static extern void delete_IntermediateDetectionVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateEmotionProbsArray")]
  public static extern void delete_IntermediateEmotionProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateEthnicityProbsArray")]
  public static extern void delete_IntermediateEthnicityProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateFaceFeaturePoints")]
  public static extern void delete_IntermediateFaceFeaturePoints(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateFaceMaskEstimationProbsArray")]
  public static extern void delete_IntermediateFaceMaskEstimationProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateFacialHairProbsArray")]
  public static extern void delete_IntermediateFacialHairProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateGazeVector")]
  public static extern void delete_IntermediateGazeVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateGenderProbsArray")]
  public static extern void delete_IntermediateGenderProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateGlassesProbsArray")]
  public static extern void delete_IntermediateGlassesProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateHairColorProbsArray")]
  public static extern void delete_IntermediateHairColorProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateHairTypeProbsArray")]
  public static extern void delete_IntermediateHairTypeProbsArray(HandleRef jarg1);

  /// <summary>
  /// Called by IntermediateHeadwearProbsArray.Dispose, and only for an instance that was
  /// constructed with cMemoryOwn true.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateHeadwearProbsArray")]
  public static extern void delete_IntermediateHeadwearProbsArray(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateTrackMatchMapping")]
  public static extern void delete_IntermediateTrackMatchMapping(HandleRef jarg1);

  /// <summary>
  /// Called by IntermediateTrackPositionVector.Dispose. A vector built from rectangles owns its
  /// native memory, so disposing it or letting the finalizer run frees that memory here.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateTrackPositionVector")]
  public static extern void delete_IntermediateTrackPositionVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_IntermediateTrackletVector")]
  public static extern void delete_IntermediateTrackletVector(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_TrackMatch")]
  public static extern void delete_TrackMatch(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_delete_Tracklet")]
  public static extern void delete_Tracklet(HandleRef jarg1);

  /// <summary>
  /// new entries return a pointer that the calling wrapper is expected to own; it passes true as
  /// cMemoryOwn, as the track position vector does.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_ArchiveMatchItem")]
  public static extern IntPtr new_ArchiveMatchItem();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes")]
  public static extern IntPtr new_Attributes();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes_FacialHair")]
  public static extern IntPtr new_Attributes_FacialHair();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes_Glasses")]
  public static extern IntPtr new_Attributes_Glasses();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes_HairColor")]
  public static extern IntPtr new_Attributes_HairColor();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes_HairType")]
  public static extern IntPtr new_Attributes_HairType();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Attributes_Headwear")]
  public static extern IntPtr new_Attributes_Headwear();

  /// <summary>
  /// ConfigManager has three constructors: none, a string, and a HandleRef. The marshaler converts
  /// the string argument for the duration of the call.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_ConfigManager__SWIG_0")]
  public static extern IntPtr new_ConfigManager__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_ConfigManager__SWIG_1")]
  public static extern IntPtr new_ConfigManager__SWIG_1(string jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_ConfigManager__SWIG_2")]
  public static extern IntPtr new_ConfigManager__SWIG_2(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_DatabaseMatchItem")]
  public static extern IntPtr new_DatabaseMatchItem();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Demographics")]
  public static extern IntPtr new_Demographics();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Demographics_Age")]
  public static extern IntPtr new_Demographics_Age();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Demographics_Ethnicity")]
  public static extern IntPtr new_Demographics_Ethnicity();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Demographics_Gender")]
  public static extern IntPtr new_Demographics_Gender();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Descriptor__SWIG_0")]
  public static extern IntPtr new_Descriptor__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Descriptor__SWIG_1")]
  public static extern IntPtr new_Descriptor__SWIG_1(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Emotions")]
  public static extern IntPtr new_Emotions();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_EyesCloseness")]
  public static extern IntPtr new_EyesCloseness();

  /// <summary>
  /// The second FaceAngles constructor takes three floats.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_FaceAngles__SWIG_0")]
  public static extern IntPtr new_FaceAngles__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_FaceAngles__SWIG_1")]
  public static extern IntPtr new_FaceAngles__SWIG_1(float jarg1, float jarg2, float jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_FaceMaskEstimation")]
  public static extern IntPtr new_FaceMaskEstimation();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_FaceQuality")]
  public static extern IntPtr new_FaceQuality();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_FaceQualityConfigure")]
  public static extern IntPtr new_FaceQualityConfigure();

  /// <summary>
  /// SWIG_0 takes two doubles, while the x and y accessors of Gaze use float.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Gaze__SWIG_0")]
  public static extern IntPtr new_Gaze__SWIG_0(double jarg1, double jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_Gaze__SWIG_1")]
  public static extern IntPtr new_Gaze__SWIG_1();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IAttributes_Request")]
  public static extern IntPtr new_IAttributes_Request();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IGlobalTracker_ResetConfig")]
  public static extern IntPtr new_IGlobalTracker_ResetConfig();

  /// <summary>
  /// An IStreamReader made here gets its managed callbacks through director_connect.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IStreamReader")]
  public static extern IntPtr new_IStreamReader();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IStreamWriter")]
  public static extern IntPtr new_IStreamWriter();

  /// <summary>
  /// Each vector has three constructors: empty, from a HandleRef, and from an int.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateArchiveMatchItemVector__SWIG_0")]
  public static extern IntPtr new_IntermediateArchiveMatchItemVector__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateArchiveMatchItemVector__SWIG_1")]
  public static extern IntPtr new_IntermediateArchiveMatchItemVector__SWIG_1(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateArchiveMatchItemVector__SWIG_2")]
  public static extern IntPtr new_IntermediateArchiveMatchItemVector__SWIG_2(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateDatabaseMatchItemVector__SWIG_0")]
  public static extern IntPtr new_IntermediateDatabaseMatchItemVector__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateDatabaseMatchItemVector__SWIG_1")]
  public static extern IntPtr new_IntermediateDatabaseMatchItemVector__SWIG_1(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateDatabaseMatchItemVector__SWIG_2")]
  public static extern IntPtr new_IntermediateDatabaseMatchItemVector__SWIG_2(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateFaceFeaturePoints")]
  public static extern IntPtr new_IntermediateFaceFeaturePoints();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateGazeVector")]
  public static extern IntPtr new_IntermediateGazeVector();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackMatchMapping__SWIG_0")]
  public static extern IntPtr new_IntermediateTrackMatchMapping__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackMatchMapping__SWIG_1")]
  public static extern IntPtr new_IntermediateTrackMatchMapping__SWIG_1(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackMatchMapping__SWIG_2")]
  public static extern IntPtr new_IntermediateTrackMatchMapping__SWIG_2(int jarg1);

  /// <summary>
  /// Called by the private constructor of IntermediateTrackPositionVector, which passes the result
  /// on with ownership true and then checks for a pending error before any rectangle is added.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackPositionVector")]
  public static extern IntPtr new_IntermediateTrackPositionVector();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackletVector__SWIG_0")]
  public static extern IntPtr new_IntermediateTrackletVector__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackletVector__SWIG_1")]
  public static extern IntPtr new_IntermediateTrackletVector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The int constructor of the tracklet vector is the last entry.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfFaceSdk_new_IntermediateTrackletVector__SWIG_2")]
  public static extern IntPtr new_IntermediateTrackletVector__SWIG_2(int jarg1);
}

}
