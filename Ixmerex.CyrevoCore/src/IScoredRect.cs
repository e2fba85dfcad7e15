/*
 * Adds a float Score to the native rectangle wrapper and keeps two handles to one native object.
 * The base IRect holds an upcast pointer for the inherited rectangle calls, and this class holds
 * the original pointer for the Score and Swap calls. Both share a single ownership flag, so the
 * overridden Dispose deletes through delete_IScoredRect and then lets IRect detach its handle
 * without deleting again. Finalization runs through the IRect finalizer, which reaches this
 * override because Dispose(bool) is virtual.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

public class IScoredRect : IRect {
  /// <summary>
  /// IRect's field is private, so this is a second handle to the same object, not a replacement for
  /// it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets IScoredRect_SWIGUpcast(cPtr) plus the ownership flag; this class stores cPtr as
  /// given.
  /// </summary>
  internal IScoredRect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MainPINVOKE.IScoredRect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IScoredRect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns this class's pointer; IRect.swigRelease on the same object would return the upcast
  /// handle instead.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IScoredRect obj) {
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

  /// <summary>
  /// Order matters: clearing swigCMemOwn before delete_IScoredRect, then calling base.Dispose,
  /// leaves IRect an unowned handle that it only zeroes, so the object is deleted once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IScoredRect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Five native getter calls; for a rectangle (1,2,3,4) with score 0.5 the text ends in
    // W=3,H=4,Score=0.5).
    return string.Format("{0}(X={1},Y={2},W={3},H={4},Score={5})", GetType().FullName, X, Y, W, H, Score);
  }

  public float Score {
    set {
      MainPINVOKE.IScoredRect_Score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.IScoredRect_Score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public IScoredRect(int x_, int y_, int w_, int h_, float score_) : this(MainPINVOKE.new_IScoredRect__SWIG_0(x_, y_, w_, h_, score_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect(int x_, int y_, int w_, int h_) : this(MainPINVOKE.new_IScoredRect__SWIG_1(x_, y_, w_, h_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect(int x_, int y_, int w_) : this(MainPINVOKE.new_IScoredRect__SWIG_2(x_, y_, w_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect(int x_, int y_) : this(MainPINVOKE.new_IScoredRect__SWIG_3(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect(int x_) : this(MainPINVOKE.new_IScoredRect__SWIG_4(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect() : this(MainPINVOKE.new_IScoredRect__SWIG_5(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rectangle is passed through IRect.getCPtr, so an IScoredRect argument contributes its
  /// upcast base handle.
  /// </summary>
  public IScoredRect(IRect r, float score_) : this(MainPINVOKE.new_IScoredRect__SWIG_6(IRect.getCPtr(r), score_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When the argument is statically an IScoredRect, overload resolution picks the more specific
  /// IScoredRect(IScoredRect) constructor instead of this one.
  /// </summary>
  public IScoredRect(IRect r) : this(MainPINVOKE.new_IScoredRect__SWIG_7(IRect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IScoredRect(IScoredRect r) : this(MainPINVOKE.new_IScoredRect__SWIG_8(IScoredRect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overloads IRect.Swap: an IScoredRect argument selects this native call, and an
  /// IRect-typed argument selects the inherited one.
  /// </summary>
  public void Swap(IScoredRect r) {
    MainPINVOKE.IScoredRect_Swap(swigCPtr, IScoredRect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
