/*
 * Wraps a native classifier that takes an image and a bounding box and returns an owned
 * Demographics result. create picks the algorithm by DEMOGRAPHICS_TYPE and returns null for a zero
 * pointer, and clone makes a second, separately owned wrapper. Owned native objects are deleted
 * once, on Dispose or finalization, and native errors are rethrown after each call.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IDemographics : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDemographics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDemographics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDemographics() {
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
          MainPINVOKE.delete_IDemographics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IDemographics create(ConfigManager config, DEMOGRAPHICS_TYPE alg_type) {
    IntPtr cPtr = MainPINVOKE.IDemographics_create(ConfigManager.getCPtr(config), (int)alg_type);
    IDemographics ret = (cPtr == IntPtr.Zero) ? null : new IDemographics(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Demographics classify(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect bbox) {
    // The result is wrapped with ownership, so disposing the Demographics frees its native memory;
    // the image and box are passed only as pointers.
    Demographics ret = new Demographics(MainPINVOKE.IDemographics_classify(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(bbox)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDemographics clone() {
    IntPtr cPtr = MainPINVOKE.IDemographics_clone(swigCPtr);
    IDemographics ret = (cPtr == IntPtr.Zero) ? null : new IDemographics(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
