/*
 * Wraps a native scored rectangle: a URect plus a float Score. One native object is reached
 * through two handles. The base class keeps the pointer converted by UScoredRect_SWIGUpcast for
 * inherited URect calls, and this class keeps the original pointer for its own calls. Ownership
 * lives only in the inherited swigCMemOwn, so this Dispose deletes the object as a UScoredRect and
 * the base Dispose then just clears its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.CyrevoCore {

public class UScoredRect : URect {
  /// <summary>
  /// This hides the base class's private field of the same name; members declared here use this
  /// pointer, while inherited URect members use the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag first; only then is
  /// the original pointer stored here.
  /// </summary>
  internal UScoredRect(IntPtr cPtr, bool cMemoryOwn) : base(MainPINVOKE.UScoredRect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UScoredRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(UScoredRect obj) {
    if (obj != null) {
      // The inherited flag is checked and cleared, so neither this Dispose nor the base one
      // deletes the object after release.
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
  /// This runs both for Dispose() and for the inherited finalizer. Ownership is cleared before
  /// base.Dispose, so the base sees no ownership and does not delete the same object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_UScoredRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base takes the same lock again on this thread, which Monitor allows.
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Score is fetched by a separate native call after the four inherited values.
    return String.Format("{0}(X={1},Y={2},W={3},H={4},Score={5})", GetType().FullName, X, Y, W, H, Score);
  }

  public float Score {
    set {
      MainPINVOKE.UScoredRect_Score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.UScoredRect_Score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public UScoredRect(uint x_, uint y_, uint w_, uint h_, float score_) : this(MainPINVOKE.new_UScoredRect__SWIG_0(x_, y_, w_, h_, score_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(uint x_, uint y_, uint w_, uint h_) : this(MainPINVOKE.new_UScoredRect__SWIG_1(x_, y_, w_, h_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(uint x_, uint y_, uint w_) : this(MainPINVOKE.new_UScoredRect__SWIG_2(x_, y_, w_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(uint x_, uint y_) : this(MainPINVOKE.new_UScoredRect__SWIG_3(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(uint x_) : this(MainPINVOKE.new_UScoredRect__SWIG_4(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect() : this(MainPINVOKE.new_UScoredRect__SWIG_5(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is built from a plain URect plus a score; a null r passes a zero pointer.
  /// </summary>
  public UScoredRect(URect r, float score_) : this(MainPINVOKE.new_UScoredRect__SWIG_6(URect.getCPtr(r), score_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(URect r) : this(MainPINVOKE.new_UScoredRect__SWIG_7(URect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public UScoredRect(UScoredRect r) : this(MainPINVOKE.new_UScoredRect__SWIG_8(UScoredRect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is an overload: a UScoredRect argument selects it, while a plain URect argument uses the
  /// inherited URect.Swap.
  /// </summary>
  public void Swap(UScoredRect r) {
    MainPINVOKE.UScoredRect_Swap(swigCPtr, UScoredRect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
