/*
 * Wraps a native size value that is reached only through a pointer, exposing integer X and Y plus
 * add, subtract, compare and swap operations. Every member forwards to a MainPINVOKE call and then
 * rethrows any exception the native side left pending. The ownership flag decides whether Dispose
 * or the finalizer deletes the native object, and swigRelease hands that ownership to the caller.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class ISize : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deleting or
  /// releasing, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISize obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ISize obj) {
    if (obj != null) {
      // Only an owner can give up ownership; clearing the flag first makes the Dispose below drop
      // the pointer without deleting it.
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

  ~ISize() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated Dispose calls, or a later finalizer run, do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_ISize(swigCPtr);
        }
        // The handle is reset even when not owned, so this wrapper no longer refers to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Reads X and Y through native calls, so formatting can throw the same pending exceptions.
    return string.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  public int X {
    set {
      MainPINVOKE.ISize_X_set(swigCPtr, value);
      // An error raised during the native call is stored rather than thrown, and is rethrown here.
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.ISize_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Y {
    set {
      MainPINVOKE.ISize_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.ISize_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ISize(int x_, int y_) : this(MainPINVOKE.new_ISize__SWIG_0(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public ISize(int x_) : this(MainPINVOKE.new_ISize__SWIG_1(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public ISize() : this(MainPINVOKE.new_ISize__SWIG_2(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public ISize(ISize p) : this(MainPINVOKE.new_ISize__SWIG_3(ISize.getCPtr(p)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public ISize Add(ISize p) {
    // The result owns a new native object, so disposing it frees that memory.
    ISize ret = new ISize(MainPINVOKE.ISize_Add(swigCPtr, ISize.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ISize Sub(ISize p) {
    ISize ret = new ISize(MainPINVOKE.ISize_Sub(swigCPtr, ISize.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes an ISize and does not override object.Equals.
  /// </summary>
  public bool Equals(ISize p) {
    bool ret = MainPINVOKE.ISize_Equals(swigCPtr, ISize.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Swap(ISize p) {
    MainPINVOKE.ISize_Swap(swigCPtr, ISize.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
