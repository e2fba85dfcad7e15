/*
 * Wraps a native image whose values GetValue returns as byte, described by Width, Height, Channels
 * and Step, and frees it with delete_Image8U when owned. Its construction, ownership and disposal
 * rules match Image32F: each public constructor owns its result, and swigRelease hands the image
 * to native code without deleting it. Per-value reads go through GetValue, and bulk access goes
 * through the raw pointer from Data. Every call checks for a pending native exception.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class Image8U : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native image or only drops the handle.
  /// </summary>
  internal Image8U(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null image becomes a zero handle, so native code sees a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Image8U obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so the image is not deleted, and the handle is read before
  /// Dispose zeroes it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Image8U obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Image8U() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle test let Dispose and the finalizer both run safely; only the
  /// first call does any work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Image8U(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Image8U() : this(MainPINVOKE.new_Image8U__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public Image8U(uint width, uint height, uint channels) : this(MainPINVOKE.new_Image8U__SWIG_1(width, height, channels), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer and sizes go to native code as given. Ownership of the resulting native image
  /// still lies with this wrapper.
  /// </summary>
  public Image8U(global::System.IntPtr data, uint width, uint height, uint channels, uint step) : this(MainPINVOKE.new_Image8U__SWIG_2(data, width, height, channels, step), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source reaches the native constructor as a null pointer.
  /// </summary>
  public Image8U(Image8U image) : this(MainPINVOKE.new_Image8U__SWIG_3(Image8U.getCPtr(image)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Swap(Image8U image) {
    MainPINVOKE.Image8U_Swap(swigCPtr, Image8U.getCPtr(image));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned IntPtr does not root this wrapper; keep the image reachable and undisposed while
  /// reading through it, or delete_Image8U may run during use.
  /// </summary>
  public global::System.IntPtr Data() {
    global::System.IntPtr ret = MainPINVOKE.Image8U_Data(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each value costs a native call, so a 100x100 single-channel scan makes 10000 calls; the byte
  /// result lies in 0 to 255.
  /// </summary>
  public byte GetValue(uint x, uint y, uint ch) {
    byte ret = MainPINVOKE.Image8U_GetValue(swigCPtr, x, y, ch);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only here: the dimensions are set at construction and can change only through native
  /// calls such as Swap.
  /// </summary>
  public uint Width {
    get {
      uint ret = MainPINVOKE.Image8U_Width_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Height {
    get {
      uint ret = MainPINVOKE.Image8U_Height_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Channels {
    get {
      uint ret = MainPINVOKE.Image8U_Channels_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Step {
    get {
      uint ret = MainPINVOKE.Image8U_Step_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
