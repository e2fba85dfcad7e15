/*
 * Wraps a native image whose values GetValue returns as float, described by Width, Height,
 * Channels and Step, and frees it with delete_Image32F when owned. An image can be built empty,
 * from dimensions, from a caller-supplied data pointer, or from another image, and every public
 * constructor takes ownership. Values are read one at a time with GetValue, or in bulk through the
 * raw pointer from Data. A pending native exception is rethrown after each call.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class Image32F : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for native pointers; cMemoryOwn decides whether Dispose later deletes the image.
  /// </summary>
  internal Image32F(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Image32F obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Captures the handle, clears ownership, then disposes, so the native image survives for whoever
  /// receives the handle; an unowned wrapper throws.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Image32F obj) {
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

  ~Image32F() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent under the lock: after the first run the handle is Zero and later calls, including
  /// the finalizer's, skip everything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Image32F(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Image32F() : this(MainPINVOKE.new_Image32F__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public Image32F(uint width, uint height, uint channels) : this(MainPINVOKE.new_Image32F__SWIG_1(width, height, channels), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// data is handed to the native constructor as given, and the wrapper owns the resulting native
  /// image. Because the sizes are uint, a negative size cannot be passed without an explicit cast.
  /// </summary>
  public Image32F(global::System.IntPtr data, uint width, uint height, uint channels, uint step) : this(MainPINVOKE.new_Image32F__SWIG_2(data, width, height, channels, step), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public Image32F(Image32F image) : this(MainPINVOKE.new_Image32F__SWIG_3(Image32F.getCPtr(image)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both wrappers keep their handles and ownership flags; only the native images are passed.
  /// </summary>
  public void Swap(Image32F image) {
    MainPINVOKE.Image32F_Swap(swigCPtr, Image32F.getCPtr(image));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An IntPtr does not keep this wrapper reachable, so the caller must keep the image alive and
  /// undisposed (for example with GC.KeepAlive) while using the pointer, or delete_Image32F may run
  /// beneath it.
  /// </summary>
  public global::System.IntPtr Data() {
    global::System.IntPtr ret = MainPINVOKE.Image32F_Data(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call per value: reading a 640x480 three-channel image this way costs 640*480*3 =
  /// 921600 calls.
  /// </summary>
  public float GetValue(uint x, uint y, uint ch) {
    float ret = MainPINVOKE.Image32F_GetValue(swigCPtr, x, y, ch);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class has no setters for the dimensions; from managed code they change through
  /// construction or Swap.
  /// </summary>
  public uint Width {
    get {
      uint ret = MainPINVOKE.Image32F_Width_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Height {
    get {
      uint ret = MainPINVOKE.Image32F_Height_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Channels {
    get {
      uint ret = MainPINVOKE.Image32F_Channels_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Step {
    get {
      uint ret = MainPINVOKE.Image32F_Step_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
