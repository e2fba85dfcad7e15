/*
 * Wraps a native tracker that is given an image and a starting rectangle through init, then
 * returns a scored rectangle for each image passed to track. create picks the algorithm from a
 * TRACKING_TYPE and a ConfigManager. The setRelativeWindowSize overloads adjust the search window
 * either uniformly or per side. Wrappers from create and clone own their native object, which
 * Dispose or the finalizer deletes once.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ITracker : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITracker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that disposal and finalization cannot both delete. A non-owning wrapper only zeroes
  /// its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwnBase) {
        swigCMemOwnBase = false;
        MainPINVOKE.delete_ITracker(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
  /// <summary>
  /// The enum crosses as its int value. A zero pointer from the native factory gives null.
  /// </summary>
  public static ITracker create(ConfigManager config, TRACKING_TYPE alg_type) {
    IntPtr cPtr = MainPINVOKE.ITracker_create(ConfigManager.getCPtr(config), (int)alg_type);
    ITracker ret = (cPtr == IntPtr.Zero) ? null : new ITracker(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void init(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect bbox) {
    MainPINVOKE.ITracker_init(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(bbox));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Ixmerex.CyrevoCore.IScoredRect track(Ixmerex.CyrevoCore.Image8U image) {
    // Unlike create and clone, this method always builds a wrapper and never returns null. The
    // wrapper takes ownership of the rectangle that the native call returns.
    Ixmerex.CyrevoCore.IScoredRect ret = new Ixmerex.CyrevoCore.IScoredRect(MainPINVOKE.ITracker_track(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-value form goes to the __SWIG_0 entry point with the same size for every side.
  /// </summary>
  public virtual void setRelativeWindowSize(float size) {
    MainPINVOKE.ITracker_setRelativeWindowSize__SWIG_0(swigCPtr, size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets each side separately through __SWIG_1, in the order up, left, down, right.
  /// </summary>
  public virtual void setRelativeWindowSize(float up_size, float left_size, float down_size, float right_size) {
    MainPINVOKE.ITracker_setRelativeWindowSize__SWIG_1(swigCPtr, up_size, left_size, down_size, right_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ITracker clone() {
    IntPtr cPtr = MainPINVOKE.ITracker_clone(swigCPtr);
    ITracker ret = (cPtr == IntPtr.Zero) ? null : new ITracker(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
