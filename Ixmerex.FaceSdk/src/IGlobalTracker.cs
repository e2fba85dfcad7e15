/*
 * Wraps a native face tracker behind a managed handle and lets .NET code feed it frames, read its
 * tracklets and tune its settings. Instances come from create or clone. Both return null when the
 * native side gives a zero pointer, and otherwise return an owning wrapper whose Dispose or
 * finalizer deletes the native object at most once. After each native call,
 * MainPINVOKE.SWIGPendingException is checked, and any exception it holds is retrieved and thrown.
 * The nested ResetConfig follows the same handle and ownership scheme and is handed to reset by
 * handle.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IGlobalTracker : global::System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper reachable for the length of each
  /// P/Invoke call. Disposal replaces it with a zero handle, and that zero value is what turns a
  /// later Dispose into a no-op.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared before the delete call,
  /// so the delete can run only once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether disposal deletes it; create and
  /// clone pass true.
  /// </summary>
  internal IGlobalTracker(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the raw handle for native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so null arguments reach native code as zero pointers.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGlobalTracker obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release path as Dispose for wrappers that were never disposed explicitly.
  /// </summary>
  ~IGlobalTracker() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native object now and suppresses finalization, because nothing is left for the
  /// finalizer to release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the wrapper serializes releases of this object. A zero handle means the object is
  /// already released, so repeated calls do nothing. A non-owning wrapper only forgets its handle
  /// and never deletes.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IGlobalTracker(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The TRACKING_TYPE value crosses as its int. If the native side returns a zero pointer the
  /// result is null, unless a pending exception is set, in which case that exception is thrown
  /// instead of returning null.
  /// </summary>
  public static IGlobalTracker create(ConfigManager mngr, TRACKING_TYPE alg_type) {
    global::System.IntPtr cPtr = MainPINVOKE.IGlobalTracker_create(ConfigManager.getCPtr(mngr), (int)alg_type);
    // The new wrapper owns the native tracker, so the caller disposes it or leaves it to the
    // finalizer.
    IGlobalTracker ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGlobalTracker(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands one frame and its timestamp to the native tracker. The frame goes by handle, so a null
  /// or disposed frame arrives as a zero pointer. No ordering of timestamps is checked on this
  /// side.
  /// </summary>
  public virtual void process(Ixmerex.CyrevoCore.Image8U frame, long timestamp) {
    MainPINVOKE.IGlobalTracker_process(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(frame), timestamp);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped in an IntermediateTrackletVector marked as its owner. Casting
  /// that vector to List&lt;Tracklet&gt; produces the value the caller receives. Each call builds a
  /// new vector wrapper.
  /// </summary>
  public virtual global::System.Collections.Generic.List<Tracklet> getTracklets() {
    IntermediateTrackletVector ret = new IntermediateTrackletVector(MainPINVOKE.IGlobalTracker_getTracklets(swigCPtr), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return (global::System.Collections.Generic.List<Tracklet>)ret;
  }

  /// <summary>
  /// tracklet_id is a uint and passes through unchecked. Whether an unknown id is accepted is left
  /// to native code.
  /// </summary>
  public virtual void resetBestFrames(uint tracklet_id) {
    MainPINVOKE.IGlobalTracker_resetBestFrames(swigCPtr, tracklet_id);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isDetectionFrame() {
    bool ret = MainPINVOKE.IGlobalTracker_isDetectionFrame(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the config's handle is passed. Its flags must be set before this call, and config must
  /// not already be disposed, because a disposed ResetConfig carries a zero handle.
  /// </summary>
  public virtual void reset(IGlobalTracker.ResetConfig config) {
    MainPINVOKE.IGlobalTracker_reset(swigCPtr, IGlobalTracker.ResetConfig.getCPtr(config));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Periods and times in this class are plain long values, passed with no unit conversion or
  /// validation here.
  /// </summary>
  public virtual void setDetectionPeriod(long detection_period) {
    MainPINVOKE.IGlobalTracker_setDetectionPeriod(swigCPtr, detection_period);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDetectionPeriod() {
    long ret = MainPINVOKE.IGlobalTracker_getDetectionPeriod(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric tuning values such as this count and the float thresholds below are forwarded
  /// unchanged. No range check happens in this wrapper.
  /// </summary>
  public virtual void setBestFramesNum(int best_frames_num) {
    MainPINVOKE.IGlobalTracker_setBestFramesNum(swigCPtr, best_frames_num);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getBestFramesNum() {
    int ret = MainPINVOKE.IGlobalTracker_getBestFramesNum(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBestFaceScale(float best_face_scale) {
    MainPINVOKE.IGlobalTracker_setBestFaceScale(swigCPtr, best_face_scale);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getBestFaceScale() {
    float ret = MainPINVOKE.IGlobalTracker_getBestFaceScale(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void favorLongTracks(bool favor_long_tracks) {
    MainPINVOKE.IGlobalTracker_favorLongTracks(swigCPtr, favor_long_tracks);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isFavorLongTracks() {
    bool ret = MainPINVOKE.IGlobalTracker_isFavorLongTracks(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as an int. getDetectionAlg casts the returned int back without a range check,
  /// so an unlisted int still comes back as that numeric DETECTOR_TYPE value.
  /// </summary>
  public virtual void setDetectionAlg(DETECTOR_TYPE new_det_type) {
    MainPINVOKE.IGlobalTracker_setDetectionAlg(swigCPtr, (int)new_det_type);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DETECTOR_TYPE getDetectionAlg() {
    DETECTOR_TYPE ret = (DETECTOR_TYPE)MainPINVOKE.IGlobalTracker_getDetectionAlg(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the detector's raw handle is sent. This wrapper stores no managed reference to detector.
  /// </summary>
  public virtual void setDetectionImpl(IDetector detector) {
    MainPINVOKE.IGlobalTracker_setDetectionImpl(swigCPtr, IDetector.getCPtr(detector));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setQualityEstimationAlg(QUALITY_ESTIMATOR_TYPE alg) {
    MainPINVOKE.IGlobalTracker_setQualityEstimationAlg(swigCPtr, (int)alg);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with getDetectionAlg, the int from native code is cast to the enum without validation.
  /// </summary>
  public virtual QUALITY_ESTIMATOR_TYPE getQualityEstimationAlg() {
    QUALITY_ESTIMATOR_TYPE ret = (QUALITY_ESTIMATOR_TYPE)MainPINVOKE.IGlobalTracker_getQualityEstimationAlg(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ROI goes by handle, so a null roi is sent as a zero pointer.
  /// </summary>
  public virtual void setROI(Ixmerex.CyrevoCore.URect roi) {
    MainPINVOKE.IGlobalTracker_setROI(swigCPtr, Ixmerex.CyrevoCore.URect.getCPtr(roi));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new URect wrapper marked as owner of the native result. Each call yields a separate
  /// managed object that the caller disposes on its own.
  /// </summary>
  public virtual Ixmerex.CyrevoCore.URect getROI() {
    Ixmerex.CyrevoCore.URect ret = new Ixmerex.CyrevoCore.URect(MainPINVOKE.IGlobalTracker_getROI(swigCPtr), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMinFaceSize(Ixmerex.CyrevoCore.USize min_face_size) {
    MainPINVOKE.IGlobalTracker_setMinFaceSize(swigCPtr, Ixmerex.CyrevoCore.USize.getCPtr(min_face_size));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The min and max size getters follow the getROI pattern, each returning a freshly owned USize
  /// wrapper.
  /// </summary>
  public virtual Ixmerex.CyrevoCore.USize getMinFaceSize() {
    Ixmerex.CyrevoCore.USize ret = new Ixmerex.CyrevoCore.USize(MainPINVOKE.IGlobalTracker_getMinFaceSize(swigCPtr), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMaxFaceSize(Ixmerex.CyrevoCore.USize max_face_size) {
    MainPINVOKE.IGlobalTracker_setMaxFaceSize(swigCPtr, Ixmerex.CyrevoCore.USize.getCPtr(max_face_size));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Ixmerex.CyrevoCore.USize getMaxFaceSize() {
    Ixmerex.CyrevoCore.USize ret = new Ixmerex.CyrevoCore.USize(MainPINVOKE.IGlobalTracker_getMaxFaceSize(swigCPtr), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMaxLostTime(long max_lost_time) {
    MainPINVOKE.IGlobalTracker_setMaxLostTime(swigCPtr, max_lost_time);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getMaxLostTime() {
    long ret = MainPINVOKE.IGlobalTracker_getMaxLostTime(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDetectionThr(float detection_thr) {
    MainPINVOKE.IGlobalTracker_setDetectionThr(swigCPtr, detection_thr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getDetectionThr() {
    float ret = MainPINVOKE.IGlobalTracker_getDetectionThr(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDetectorQualityBias(float quality_bias) {
    MainPINVOKE.IGlobalTracker_setDetectorQualityBias(swigCPtr, quality_bias);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike setDetectorQualityBias, this passes no value. getDetectorQualityBiasIsAuto reads back
  /// the matching flag from native state.
  /// </summary>
  public virtual void setDetectorQualityBiasAuto() {
    MainPINVOKE.IGlobalTracker_setDetectorQualityBiasAuto(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getDetectorQualityBias() {
    float ret = MainPINVOKE.IGlobalTracker_getDetectorQualityBias(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getDetectorQualityBiasIsAuto() {
    bool ret = MainPINVOKE.IGlobalTracker_getDetectorQualityBiasIsAuto(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackingThr(float tracking_thr) {
    MainPINVOKE.IGlobalTracker_setTrackingThr(swigCPtr, tracking_thr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getTrackingThr() {
    float ret = MainPINVOKE.IGlobalTracker_getTrackingThr(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMatchingThr(float matching_thr) {
    MainPINVOKE.IGlobalTracker_setMatchingThr(swigCPtr, matching_thr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getMatchingThr() {
    float ret = MainPINVOKE.IGlobalTracker_getMatchingThr(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDetectionFilter(bool det_filter_on) {
    MainPINVOKE.IGlobalTracker_setDetectionFilter(swigCPtr, det_filter_on);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getDetectionFilter() {
    bool ret = MainPINVOKE.IGlobalTracker_getDetectionFilter(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDetectionFilterThr(float det_filter_thr) {
    MainPINVOKE.IGlobalTracker_setDetectionFilterThr(swigCPtr, det_filter_thr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float getDetectionFilterThr() {
    float ret = MainPINVOKE.IGlobalTracker_getDetectionFilterThr(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a second wrapper, with its own ownership, around the pointer from the native clone call,
  /// or null for a zero pointer. Disposing one wrapper leaves the other's handle untouched.
  /// </summary>
  public virtual IGlobalTracker clone() {
    global::System.IntPtr cPtr = MainPINVOKE.IGlobalTracker_clone(swigCPtr);
    IGlobalTracker ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGlobalTracker(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMaxFeedStall(long max_feed_stall) {
    MainPINVOKE.IGlobalTracker_setMaxFeedStall(swigCPtr, max_feed_stall);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getMaxFeedStall() {
    long ret = MainPINVOKE.IGlobalTracker_getMaxFeedStall(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed view of a native reset-options object. Every bool property reads or writes through
  /// MainPINVOKE on each access, so no value is cached in .NET.
  /// </summary>
  public class ResetConfig : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Protected, unlike the outer class's flag. swigRelease clears it to give up ownership without
    /// deleting.
    /// </summary>
    protected bool swigCMemOwn;

    internal ResetConfig(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null config maps to a zero handle, which is what reset receives for a null argument.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ResetConfig obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Moves ownership of the native object out of this wrapper. It throws ApplicationException if
    /// the wrapper does not own the object. Otherwise it clears the flag so that Dispose only
    /// zeroes the handle, then returns the original handle. Afterwards obj holds a zero handle, and
    /// freeing the native object falls to whoever gets the result. A null obj yields a zero handle.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ResetConfig obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        // Captured first, because Dispose replaces swigCPtr with a zero handle.
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Must come before Dispose, or Dispose would delete the object being handed over.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    ~ResetConfig() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same release rules as the outer class: lock, skip if the handle is already zero, and delete
    /// only when owned.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_IGlobalTracker_ResetConfig(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates a fresh native config owned by this wrapper. If a pending exception is set, it is
    /// thrown from the constructor after the pointer is already stored, and the finalizer still
    /// releases that pointer.
    /// </summary>
    public ResetConfig() : this(MainPINVOKE.new_IGlobalTracker_ResetConfig(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each get and set of these flags is a native round trip that can throw a retrieved pending
    /// exception.
    /// </summary>
    public bool processing_state {
      set {
        MainPINVOKE.IGlobalTracker_ResetConfig_processing_state_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IGlobalTracker_ResetConfig_processing_state_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool roi_setting {
      set {
        MainPINVOKE.IGlobalTracker_ResetConfig_roi_setting_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IGlobalTracker_ResetConfig_roi_setting_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool non_alg_settings {
      set {
        MainPINVOKE.IGlobalTracker_ResetConfig_non_alg_settings_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IGlobalTracker_ResetConfig_non_alg_settings_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool standard_algs {
      set {
        MainPINVOKE.IGlobalTracker_ResetConfig_standard_algs_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IGlobalTracker_ResetConfig_standard_algs_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool custom_algs {
      set {
        MainPINVOKE.IGlobalTracker_ResetConfig_custom_algs_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IGlobalTracker_ResetConfig_custom_algs_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }

}
}
