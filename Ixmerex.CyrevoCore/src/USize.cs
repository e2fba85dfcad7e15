/*
 * Wraps a native size with unsigned X and Y through MainPINVOKE calls, in the same pattern as
 * UPoint, plus a constructor taking another USize. Public constructors, Add and Sub yield owning
 * wrappers whose native object is deleted once, by Dispose or by the finalizer. getCPtr passes the
 * pointer into native calls, with a null wrapper becoming a zero pointer. swigRelease gives
 * ownership away. Every native call is followed by a SWIGPendingException check that rethrows a
 * recorded native error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.CyrevoCore {

public class USize : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so finalization
  /// cannot delete the size mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal USize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(USize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if not owned; otherwise it clears ownership before Dispose, so the native size survives
  /// for the holder of the returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(USize obj) {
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

  /// <summary>
  /// The finalizer runs only if Dispose was never called, since Dispose suppresses it.
  /// </summary>
  ~USize() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A zero handle marks a disposed wrapper, so repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_USize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // The text labels the fields X and Y, matching the property names.
    return String.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  public uint X {
    set {
      MainPINVOKE.USize_X_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.USize_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Y {
    set {
      MainPINVOKE.USize_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.USize_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public USize(uint x_, uint y_) : this(MainPINVOKE.new_USize__SWIG_0(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public USize(uint x_) : this(MainPINVOKE.new_USize__SWIG_1(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public USize() : this(MainPINVOKE.new_USize__SWIG_2(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This builds a new native size from p's pointer and owns it; a null p passes a zero pointer.
  /// </summary>
  public USize(USize p) : this(MainPINVOKE.new_USize__SWIG_3(USize.getCPtr(p)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sum is a new owning wrapper that the caller should dispose.
  /// </summary>
  public USize Add(USize p) {
    USize ret = new USize(MainPINVOKE.USize_Add(swigCPtr, USize.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public USize Sub(USize p) {
    USize ret = new USize(MainPINVOKE.USize_Sub(swigCPtr, USize.getCPtr(p)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overloads object.Equals, so == still compares references.
  /// </summary>
  public bool Equals(USize p) {
    bool ret = MainPINVOKE.USize_Equals(swigCPtr, USize.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Swap(USize p) {
    MainPINVOKE.USize_Swap(swigCPtr, USize.getCPtr(p));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
