/*
 * Wraps a native rectangle with unsigned X, Y, W and H, plus intersection, merge, IoU, area and
 * far-edge queries that the native side computes through MainPINVOKE. Ownership and lifetime work
 * as in UPoint: owning constructors, getCPtr and swigRelease to pass the pointer on, and a locked
 * Dispose that deletes at most once. Each native call is followed by a SWIGPendingException check.
 * UScoredRect derives from this class and relies on its virtual Dispose and its finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.CyrevoCore {

public class URect : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is protected so that UScoredRect can clear it during release and disposal; the base
  /// Dispose deletes only while it is still true.
  /// </summary>
  protected bool swigCMemOwn;

  internal URect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(URect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper never owned the rectangle; otherwise it clears ownership before
  /// disposing, so the returned pointer stays valid.
  /// </summary>
  internal static HandleRef swigRelease(URect obj) {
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
  /// The finalizer calls the virtual Dispose(false), so for a UScoredRect the subclass override
  /// runs first.
  /// </summary>
  ~URect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) keeps Dispose from running twice at once; once the handle is zero, later calls
    // fall through without touching native memory.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_URect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Each of the four values is fetched by its own native call.
    return String.Format("{0}(X={1},Y={2},W={3},H={4})", GetType().FullName, X, Y, W, H);
  }

  public uint X {
    set {
      MainPINVOKE.URect_X_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.URect_X_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Y {
    set {
      MainPINVOKE.URect_Y_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.URect_Y_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint W {
    set {
      MainPINVOKE.URect_W_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.URect_W_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint H {
    set {
      MainPINVOKE.URect_H_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = MainPINVOKE.URect_H_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Every constructor chains to the internal one with ownership true and then rethrows any native
  /// error; the shorter overloads pass fewer values, and the native constructor decides the rest.
  /// </summary>
  public URect(uint x_, uint y_, uint w_, uint h_) : this(MainPINVOKE.new_URect__SWIG_0(x_, y_, w_, h_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public URect(uint x_, uint y_, uint w_) : this(MainPINVOKE.new_URect__SWIG_1(x_, y_, w_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public URect(uint x_, uint y_) : this(MainPINVOKE.new_URect__SWIG_2(x_, y_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public URect(uint x_) : this(MainPINVOKE.new_URect__SWIG_3(x_), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public URect() : this(MainPINVOKE.new_URect__SWIG_4(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This builds a new native rectangle from r's pointer and owns it; a null r passes a zero
  /// pointer.
  /// </summary>
  public URect(URect r) : this(MainPINVOKE.new_URect__SWIG_5(URect.getCPtr(r)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public URect Intersect(URect r) {
    // The result is a new owning wrapper; if it is not disposed, its native memory lasts until
    // finalization.
    URect ret = new URect(MainPINVOKE.URect_Intersect(swigCPtr, URect.getCPtr(r)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public URect Merge(URect r) {
    URect ret = new URect(MainPINVOKE.URect_Merge(swigCPtr, URect.getCPtr(r)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals, so reference equality still applies to
  /// == and to default collection lookups.
  /// </summary>
  public bool Equals(URect r) {
    bool ret = MainPINVOKE.URect_Equals(swigCPtr, URect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Swap(URect r) {
    MainPINVOKE.URect_Swap(swigCPtr, URect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side computes this value and returns it as a double.
  /// </summary>
  public double IoU(URect r) {
    double ret = MainPINVOKE.URect_IoU(swigCPtr, URect.getCPtr(r));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area comes back as a uint from the native call.
  /// </summary>
  public uint Area() {
    uint ret = MainPINVOKE.URect_Area(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FarX and FarY are each computed natively from the current fields.
  /// </summary>
  public uint FarX() {
    uint ret = MainPINVOKE.URect_FarX(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint FarY() {
    uint ret = MainPINVOKE.URect_FarY(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
