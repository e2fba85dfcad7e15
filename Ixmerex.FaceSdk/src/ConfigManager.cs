/*
 * Wraps a native configuration object behind an IDisposable handle that is deleted only when
 * owned. It can be built empty, from a path string, or from another ConfigManager's handle, and
 * each constructor rethrows any pending native exception. The static Version call needs no
 * instance.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ConfigManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConfigManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConfigManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConfigManager obj) {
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

  ~ConfigManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means the object is already disposed, so the call does nothing; otherwise
  /// delete_ConfigManager runs only for an owned object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_ConfigManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ConfigManager() : this(MainPINVOKE.new_ConfigManager__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path string is passed as-is to the native constructor; any failure surfaces through the
  /// pending-exception check.
  /// </summary>
  public ConfigManager(string config_path) : this(MainPINVOKE.new_ConfigManager__SWIG_1(config_path), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other manager's handle, or a zero handle for null. The new wrapper owns whatever
  /// the native side returns, and the argument keeps its own ownership.
  /// </summary>
  public ConfigManager(ConfigManager manager) : this(MainPINVOKE.new_ConfigManager__SWIG_2(ConfigManager.getCPtr(manager)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call that uses no handle; a native error is rethrown before the string is returned.
  /// </summary>
  public static string Version() {
    string ret = MainPINVOKE.ConfigManager_Version();
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
