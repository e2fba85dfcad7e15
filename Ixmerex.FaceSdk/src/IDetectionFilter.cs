/*
 * Wraps a native filter, chosen by FD_FILTER_TYPE when it is created, that returns a float score
 * for a bounding box within an image. create and clone return owned wrappers, or null when native
 * code gives a zero pointer. Dispose or the finalizer deletes the owned object once and then
 * zeroes the handle, and native errors are rethrown after every call.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IDetectionFilter : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDetectionFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDetectionFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDetectionFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IDetectionFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IDetectionFilter create(ConfigManager config, FD_FILTER_TYPE alg_type) {
    IntPtr cPtr = MainPINVOKE.IDetectionFilter_create(ConfigManager.getCPtr(config), (int)alg_type);
    IDetectionFilter ret = (cPtr == IntPtr.Zero) ? null : new IDetectionFilter(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float classify(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect bbox) {
    // A null image or bbox reaches native code as a zero pointer, because getCPtr maps null that
    // way.
    float ret = MainPINVOKE.IDetectionFilter_classify(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(bbox));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDetectionFilter clone() {
    IntPtr cPtr = MainPINVOKE.IDetectionFilter_clone(swigCPtr);
    // The clone is owned by its new wrapper and must be disposed on its own.
    IDetectionFilter ret = (cPtr == IntPtr.Zero) ? null : new IDetectionFilter(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
