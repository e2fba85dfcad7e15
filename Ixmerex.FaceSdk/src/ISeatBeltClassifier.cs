/*
 * Wraps a native classifier object that returns a float score for an image and a rectangle. create
 * builds one from a ConfigManager, clone copies it, and Dispose or the finalizer releases it. Each
 * wrapper that create or clone returns owns its native object. Each native call is followed by a
 * check that rethrows any exception the call left pending.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ISeatBeltClassifier : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ISeatBeltClassifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points can receive "no object" without a
  /// null dereference on the managed side.
  /// </summary>
  internal static HandleRef getCPtr(ISeatBeltClassifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISeatBeltClassifier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting the object. Because
  /// the handle is zeroed after the first pass, later calls do nothing. A wrapper that does not own
  /// its object only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwnBase) {
        swigCMemOwnBase = false;
        MainPINVOKE.delete_ISeatBeltClassifier(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
  public static ISeatBeltClassifier create(ConfigManager config) {
    IntPtr cPtr = MainPINVOKE.ISeatBeltClassifier_create(ConfigManager.getCPtr(config));
    // A zero pointer from the native factory becomes null rather than a wrapper, so callers must
    // check the result before use.
    ISeatBeltClassifier ret = (cPtr == IntPtr.Zero) ? null : new ISeatBeltClassifier(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISeatBeltClassifier clone() {
    IntPtr cPtr = MainPINVOKE.ISeatBeltClassifier_clone(swigCPtr);
    ISeatBeltClassifier ret = (cPtr == IntPtr.Zero) ? null : new ISeatBeltClassifier(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float classify(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect detection) {
    float ret = MainPINVOKE.ISeatBeltClassifier_classify(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(detection));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
