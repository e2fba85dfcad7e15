/*
 * Wraps a native point with unsigned X and Y, and every read, write and operation goes through a
 * MainPINVOKE call on the pointer held in swigCPtr. Each public constructor creates the native
 * point and marks this wrapper as its owner, so Dispose or the finalizer deletes it exactly once.
 * getCPtr and swigRelease hand the pointer to other wrappers or native calls. After every native
 * call the code checks SWIGPendingException and rethrows any error recorded there. Add, Sub and
 * Div each return a new owning wrapper, which the caller should dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.CyrevoCore {

public class UPoint : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper, and delete the point, while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must delete the native point; it is cleared before the delete, so a second
  /// Dispose or the finalizer never deletes it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal UPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UPoint obj) {
    // A null wrapper becomes a zero pointer, so native calls such as Add(null) receive a zero
    // pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle and leaves the native point alive behind the returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(UPoint obj) {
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

  ~UPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle test makes repeated Dispose calls do nothing; the handle is zeroed even when
    // not owned, so the wrapper stops referring to memory it does not control.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_UPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    return String.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  public uint X {
    set {
      MainPINVOKE.UPoint_X_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.UPoint_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Y {
    set {
      MainPINVOKE.UPoint_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.UPoint_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The chained constructor runs first, so a native error surfaces only after the wrapper already
  /// owns whatever pointer came back.
  /// </summary>
  public UPoint(uint x_, uint y_) : this(MainPINVOKE.new_UPoint__SWIG_0(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UPoint(uint x_) : this(MainPINVOKE.new_UPoint__SWIG_1(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UPoint() : this(MainPINVOKE.new_UPoint__SWIG_2(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UPoint Add(UPoint p) {
    UPoint ret = new UPoint(MainPINVOKE.UPoint_Add(swigCPtr, UPoint.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UPoint Sub(UPoint p) {
    UPoint ret = new UPoint(MainPINVOKE.UPoint_Sub(swigCPtr, UPoint.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UPoint Div(uint k) {
    UPoint ret = new UPoint(MainPINVOKE.UPoint_Div(swigCPtr, k), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overloads object.Equals rather than overriding it, so == and collections that rely on
  /// object.Equals still compare references, while this method asks the native side.
  /// </summary>
  public bool Equals(UPoint p) {
    bool ret = MainPINVOKE.UPoint_Equals(swigCPtr, UPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Swap(UPoint p) {
    MainPINVOKE.UPoint_Swap(swigCPtr, UPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(UPoint p) {
    double ret = MainPINVOKE.UPoint_Distance(swigCPtr, UPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
