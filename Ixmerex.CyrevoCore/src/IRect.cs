/*
 * Wraps a native rectangle with integer X, Y, W and H, exposing the fields as properties and each
 * geometry operation as one MainPINVOKE call. A single flag governs ownership. Wrappers from the
 * public constructors, Intersect and Merge own their native object and delete it on Dispose or
 * finalization, while swigRelease passes it to native code without deleting it. A pending native
 * exception is rethrown after every call. Dispose(bool) is virtual so that IScoredRect can delete
 * its own native object before this class detaches its handle.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class IRect : global::System.IDisposable {
  /// <summary>
  /// Private, so a derived wrapper keeps a separate handle; in IScoredRect this field holds the
  /// upcast pointer given to the base constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so IScoredRect can test and clear it; one flag per object serves both base and
  /// derived disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IRect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so nothing is deleted, and the handle is read before
  /// Dispose zeroes it. An unowned wrapper throws.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IRect obj) {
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

  ~IRect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reached from Dispose (true) and from the finalizer (false) under a lock on this wrapper, and a
  /// no-op once the handle is Zero. When IScoredRect calls in, it has already cleared swigCMemOwn,
  /// so delete_IRect is skipped and the handle is only zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IRect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Makes four native getter calls; for X=1, Y=2, W=3, H=4 the text reads
    // Ixmerex.CyrevoCore.IRect(X=1,Y=2,W=3,H=4).
    return string.Format("{0}(X={1},Y={2},W={3},H={4})", GetType().FullName, X, Y, W, H);
  }

  public int X {
    set {
      MainPINVOKE.IRect_X_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IRect_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Y {
    set {
      MainPINVOKE.IRect_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IRect_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int W {
    set {
      MainPINVOKE.IRect_W_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IRect_W_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int H {
    set {
      MainPINVOKE.IRect_H_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.IRect_H_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each shorter constructor calls its own native overload with fewer arguments; the values of the
  /// omitted fields are decided natively.
  /// </summary>
  public IRect(int x_, int y_, int w_, int h_) : this(MainPINVOKE.new_IRect__SWIG_0(x_, y_, w_, h_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRect(int x_, int y_, int w_) : this(MainPINVOKE.new_IRect__SWIG_1(x_, y_, w_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRect(int x_, int y_) : this(MainPINVOKE.new_IRect__SWIG_2(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRect(int x_) : this(MainPINVOKE.new_IRect__SWIG_3(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRect() : this(MainPINVOKE.new_IRect__SWIG_4(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null sends a null pointer to the native constructor through getCPtr.
  /// </summary>
  public IRect(IRect r) : this(MainPINVOKE.new_IRect__SWIG_5(IRect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Merge, this returns a newly owned wrapper that the caller should Dispose. Called on an
  /// IScoredRect, it still yields a plain IRect.
  /// </summary>
  public IRect Intersect(IRect r) {
    IRect ret = new IRect(MainPINVOKE.IRect_Intersect(swigCPtr, IRect.getCPtr(r)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IRect Merge(IRect r) {
    IRect ret = new IRect(MainPINVOKE.IRect_Merge(swigCPtr, IRect.getCPtr(r)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload, not an override of object.Equals, so it is used only when the argument is
  /// statically an IRect; == still compares references.
  /// </summary>
  public bool Equals(IRect r) {
    bool ret = MainPINVOKE.IRect_Equals(swigCPtr, IRect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The handles and ownership flags of both wrappers stay as they were; only the native objects
  /// are passed.
  /// </summary>
  public void Swap(IRect r) {
    MainPINVOKE.IRect_Swap(swigCPtr, IRect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ratio comes from one native call on both rectangles; a null argument is sent as a null
  /// pointer.
  /// </summary>
  public double IoU(IRect r) {
    double ret = MainPINVOKE.IRect_IoU(swigCPtr, IRect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Area() {
    int ret = MainPINVOKE.IRect_Area(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FarX() {
    int ret = MainPINVOKE.IRect_FarX(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FarY() {
    int ret = MainPINVOKE.IRect_FarY(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
