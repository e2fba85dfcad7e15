/*
 * Wraps a native descriptor matcher chosen by RECOGNITION_ALGO. create returns an owning wrapper,
 * or null when the native side gives a zero pointer. match compares two Descriptor objects by
 * handle and returns the native float. clone gives a second wrapper with its own ownership, and
 * disposal deletes an owned native object at most once.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IMatcher : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IMatcher(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IMatcher obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMatcher() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IMatcher(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static IMatcher create(ConfigManager config, RECOGNITION_ALGO alg_type) {
    global::System.IntPtr cPtr = MainPINVOKE.IMatcher_create(ConfigManager.getCPtr(config), (int)alg_type);
    IMatcher ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMatcher(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both descriptors go by handle only, so a null or already disposed Descriptor is sent as a zero
  /// pointer. A pending native exception is thrown before any score is returned.
  /// </summary>
  public virtual float match(Descriptor desc1, Descriptor desc2) {
    float ret = MainPINVOKE.IMatcher_match(swigCPtr, Descriptor.getCPtr(desc1), Descriptor.getCPtr(desc2));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native clone call yields null, not an empty wrapper.
  /// </summary>
  public virtual IMatcher clone() {
    global::System.IntPtr cPtr = MainPINVOKE.IMatcher_clone(swigCPtr);
    IMatcher ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMatcher(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
