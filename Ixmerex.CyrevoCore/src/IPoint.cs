/*
 * Wraps a native point object with integer X and Y, so managed code can create, read, combine and
 * free it through MainPINVOKE calls. Each wrapper holds a HandleRef to the native object and a
 * flag saying whether disposing it must delete that object. Public constructors and Add, Sub and
 * Div set the flag, and swigRelease clears it to hand the object to native code. After every
 * native call, SWIGPendingException is checked, so an error raised natively surfaces as a managed
 * exception as soon as the call returns.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class IPoint : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// whole of each P/Invoke call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_IPoint; when false, the native object is only detached, never
  /// deleted from here.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// this method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPoint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the handle is captured before Dispose zeroes it, and the flag is cleared
  /// first so Dispose detaches without deleting. An unowned wrapper throws ApplicationException;
  /// null yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPoint obj) {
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

  ~IPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle test make repeat calls harmless: the first call deletes an owned
  /// object and zeroes the handle, so a later Dispose or the finalizer sees Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IPoint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Costs two native getter calls; with X=3 and Y=4 the text is
    // Ixmerex.CyrevoCore.IPoint(X=3,Y=4).
    return string.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  public int X {
    set {
      MainPINVOKE.IPoint_X_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IPoint_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Y {
    set {
      MainPINVOKE.IPoint_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IPoint_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public IPoint(int x_, int y_) : this(MainPINVOKE.new_IPoint__SWIG_0(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint(int x_) : this(MainPINVOKE.new_IPoint__SWIG_1(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint() : this(MainPINVOKE.new_IPoint__SWIG_2(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result, like that of Sub and Div, is a new native object owned by the returned wrapper, so
  /// the caller should Dispose it or leave it to the finalizer.
  /// </summary>
  public IPoint Add(IPoint p) {
    IPoint ret = new IPoint(MainPINVOKE.IPoint_Add(swigCPtr, IPoint.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPoint Sub(IPoint p) {
    IPoint ret = new IPoint(MainPINVOKE.IPoint_Sub(swigCPtr, IPoint.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPoint Div(int k) {
    IPoint ret = new IPoint(MainPINVOKE.IPoint_Div(swigCPtr, k), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overloads object.Equals rather than overriding it, so it is chosen only when the
  /// argument's static type is IPoint; == and object-typed comparisons still compare references.
  /// </summary>
  public bool Equals(IPoint p) {
    bool ret = MainPINVOKE.IPoint_Equals(swigCPtr, IPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native objects are handed over; each wrapper keeps its own handle and ownership flag.
  /// </summary>
  public void Swap(IPoint p) {
    MainPINVOKE.IPoint_Swap(swigCPtr, IPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(IPoint p) {
    double ret = MainPINVOKE.IPoint_Distance(swigCPtr, IPoint.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
