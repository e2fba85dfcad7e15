/*
 * Wraps a native matcher that pairs two rectangle lists under a float threshold and returns
 * TrackMatch results. The public match converts each List<IRect> into a native position vector,
 * calls the private overload, and turns the native mapping back into a managed list. create and
 * clone produce owning wrappers, and Dispose releases the native object once.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;

public class ITrackMatcher : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITrackMatcher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrackMatcher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackMatcher() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle keep deletion to a single time, even when both Dispose and the
  /// finalizer run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwnBase) {
        swigCMemOwnBase = false;
        MainPINVOKE.delete_ITrackMatcher(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}

  /// <summary>
  /// Returns null when the native factory yields a zero pointer.
  /// </summary>
  public static ITrackMatcher create(ConfigManager config) {
    IntPtr cPtr = MainPINVOKE.ITrackMatcher_create(ConfigManager.getCPtr(config));
    ITrackMatcher ret = (cPtr == IntPtr.Zero) ? null : new ITrackMatcher(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    private List<TrackMatch> match(IntermediateTrackPositionVector set1, IntermediateTrackPositionVector set2, float minimal_iou)
    {
        // The returned native mapping is wrapped with ownership, and the explicit conversion on
        // IntermediateTrackMatchMapping builds the managed List<TrackMatch>.
        IntermediateTrackMatchMapping outvec = new IntermediateTrackMatchMapping(MainPINVOKE.ITrackMatcher_match(swigCPtr, IntermediateTrackPositionVector.getCPtr(set1), IntermediateTrackPositionVector.getCPtr(set2), minimal_iou), true);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return (List<TrackMatch>)outvec;
    }

  public virtual ITrackMatcher clone() {
    IntPtr cPtr = MainPINVOKE.ITrackMatcher_clone(swigCPtr);
    ITrackMatcher ret = (cPtr == IntPtr.Zero) ? null : new ITrackMatcher(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Nested using blocks dispose both temporary native vectors once the call returns or throws.
    /// If building set2's vector fails, set1's is still disposed. minimal_iou is passed through
    /// unchanged.
    /// </summary>
    public List<TrackMatch> match(List<IRect> set1,List<IRect> set2, float minimal_iou)
    {
        using (var set1PositionVector = new IntermediateTrackPositionVector(set1))
        {
            using (var set2PositionVector = new IntermediateTrackPositionVector(set2))
            {
                return match(set1PositionVector, set2PositionVector, minimal_iou);
            }
        }
    }
}

}
