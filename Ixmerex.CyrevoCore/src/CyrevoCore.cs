/*
 * Wraps native geometry and image objects in disposable managed classes, and defines an exception
 * hierarchy rooted at CYREVOError. Each wrapper holds a HandleRef to its native object and a flag
 * that says whether it owns that object. Every constructor, property and method calls a
 * MainPINVOKE entry point with that handle, then checks SWIGPendingException.Pending and rethrows
 * what Retrieve returns. Arguments become handles through the static getCPtr, and an owning
 * wrapper deletes its object once, in Dispose or in the finalizer; swigRelease hands that duty to
 * another owner. FScoredRect keeps a derived handle next to the upcast handle held by its FRect
 * base, and its Dispose override deletes through the derived handle first.
 */
namespace Ixmerex.CyrevoCore {
/// <summary>
/// Root of the library's exception types. It takes a message and an inner exception, either of
/// which may be null, and adds no members of its own.
/// </summary>
public class CYREVOError : System.Exception {
  public CYREVOError(string msg, System.Exception exc) : base(msg, exc) {
  }
}
/// <summary>
/// Subtype of CYREVOError with no members of its own, so a catch block can single it out. Its only
/// constructor takes both a message and an inner exception argument.
/// </summary>
public class AlgorithmError : Ixmerex.CyrevoCore.CYREVOError {
  public AlgorithmError(string msg, System.Exception exc) : base(msg, exc) {
  }
}
/// <summary>
/// Subtype of CYREVOError that callers can catch to separate argument errors from other library
/// errors.
/// </summary>
public class InvalidArgument : Ixmerex.CyrevoCore.CYREVOError {
  public InvalidArgument(string msg, System.Exception exc) : base(msg, exc) {
  }
  /// <summary>
  /// Convenience overload that passes a null inner exception to the base, so InnerException is
  /// null.
  /// </summary>
  public InvalidArgument(string msg) : base(msg, null) {
  }
}
/// <summary>
/// Managed handle to a native point with float X and Y. Every member reads or writes the native
/// object, so no coordinate is stored in a managed field.
/// </summary>
public class FPoint : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call that uses it runs, so the finalizer cannot delete the object in the middle of that call.
  /// The field is zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for borrowed pointers and
  /// after Dispose or swigRelease. It is protected so derived wrappers share it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose or the finalizer
  /// will delete it. The public constructors, and the methods that return a new FPoint, pass true.
  /// </summary>
  internal FPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this
                                                                   , cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(
      Ixmerex.CyrevoCore.FPoint obj) {
    // Null maps to a zero handle, so passing null to a method such as Add hands the native side a
    // null pointer instead of throwing here.
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(
                     null
                   , global::System.IntPtr.Zero)
               : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(
      Ixmerex.CyrevoCore.FPoint obj) {
    // Transfers ownership. On success the returned handle still refers to the native object, but
    // this wrapper no longer deletes it and is left with a zero handle. A null argument yields a
    // zero handle.
    if (obj != null) {
      // If a borrowed object could be released, two owners could delete it, so only an owning
      // wrapper may give ownership away.
      if (!obj.swigCMemOwn) throw new global::System.ApplicationException(
          "Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from calling delete_FPoint, so
      // Dispose only zeroes the handle. In the reverse order, the object being handed over would
      // be freed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else { return new global::System.Runtime.InteropServices.HandleRef(
                                            null
                                          , global::System.IntPtr.Zero); }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object.
  /// </summary>
  ~FPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native object is already gone, so the finalizer is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The first call deletes an owned object and zeroes the handle, and later calls find a zero
  /// handle and do nothing. The disposing flag is not consulted. The lock keeps two Dispose calls
  /// on the same instance from interleaving.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Ixmerex.CyrevoCore.MainPINVOKE.delete_FPoint(swigCPtr);
        }
        // A borrowed pointer is zeroed as well, so after Dispose the wrapper no longer refers to
        // memory it never owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(
            null, global::System.IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Reads X and Y through two native calls and formats them with the current culture. For
    // example, a point at 1.5 and 2 prints as Ixmerex.CyrevoCore.FPoint(X=1.5,Y=2), or with 1,5
    // under a culture that uses a decimal comma.
    return string.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  /// <summary>
  /// Each set and each get is a separate native call followed by the pending-exception check, so
  /// reading X twice crosses into native code twice.
  /// </summary>
  public float X {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FPoint_X_set(swigCPtr, value);
      // Native failures arrive through SWIGPendingException. This check rethrows the pending one
      // as a managed exception as soon as the call returns, before any result is used.
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FPoint_X_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Y {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Y_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Y_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is created before the constructor body runs, and the wrapper owns it, so it
  /// must be disposed or left to the finalizer.
  /// </summary>
  public FPoint(float x_, float y_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FPoint__SWIG_0(x_, y_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only x_ is passed; Y is whatever new_FPoint__SWIG_1 assigns.
  /// </summary>
  public FPoint(float x_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FPoint__SWIG_1(x_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No coordinates are passed; X and Y are both whatever new_FPoint__SWIG_2 assigns.
  /// </summary>
  public FPoint() : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FPoint__SWIG_2(), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned FPoint and leaves this one as it is. Each result needs its own disposal;
  /// for example, a.Add(b).Add(c) leaves an undisposed intermediate for the finalizer.
  /// </summary>
  public Ixmerex.CyrevoCore.FPoint Add(Ixmerex.CyrevoCore.FPoint p) {
    Ixmerex.CyrevoCore.FPoint ret = new Ixmerex.CyrevoCore.FPoint(Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Add(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(p)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixmerex.CyrevoCore.FPoint Sub(Ixmerex.CyrevoCore.FPoint p) {
    Ixmerex.CyrevoCore.FPoint ret = new Ixmerex.CyrevoCore.FPoint(Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Sub(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(p)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// k reaches the native side with no managed check for zero.
  /// </summary>
  public Ixmerex.CyrevoCore.FPoint Div(float k) {
    Ixmerex.CyrevoCore.FPoint ret = new Ixmerex.CyrevoCore.FPoint(Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Div(swigCPtr, k), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes an FPoint. object.Equals(object), GetHashCode and == are not overridden,
  /// so dictionaries and == still compare wrapper references.
  /// </summary>
  public bool Equals(Ixmerex.CyrevoCore.FPoint p) {
    bool ret = Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Equals(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(p));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both handles to FPoint_Swap. The wrappers' own handles and ownership flags are not
  /// touched, so each still disposes the native object it started with.
  /// </summary>
  public void Swap(Ixmerex.CyrevoCore.FPoint p) {
    Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Swap(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(p));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a double even though the coordinates are float.
  /// </summary>
  public double Distance(Ixmerex.CyrevoCore.FPoint p) {
    double ret = Ixmerex.CyrevoCore.MainPINVOKE.FPoint_Distance(swigCPtr, Ixmerex.CyrevoCore.FPoint.getCPtr(p));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Managed handle to a native rectangle with float X, Y, W and H. It is created, checked and
/// disposed the same way as FPoint, and FScoredRect derives from it.
/// </summary>
public class FRect : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// FScoredRect's constructor also sets this flag through its base call, so a single flag covers
  /// both the upcast handle and the derived handle.
  /// </summary>
  protected bool swigCMemOwn;
  internal FRect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this
                                                                   , cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(
      Ixmerex.CyrevoCore.FRect obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(
                     null
                   , global::System.IntPtr.Zero)
               : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(
      Ixmerex.CyrevoCore.FRect obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new global::System.ApplicationException(
          "Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else { return new global::System.Runtime.InteropServices.HandleRef(
                                            null
                                          , global::System.IntPtr.Zero); }
  }

  ~FRect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so that FScoredRect can delete through its derived handle first. When that override
  /// calls this method, the flag is already false, so this only zeroes the upcast handle and skips
  /// delete_FRect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Ixmerex.CyrevoCore.MainPINVOKE.delete_FRect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(
            null, global::System.IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // ToString is virtual, so on an FScoredRect this call dispatches to the override, which adds
    // Score.
    return string.Format("{0}(X={1},Y={2},W={3},H={4})", GetType().FullName, X, Y, W, H);
  }

  public float X {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FRect_X_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_X_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Y {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FRect_Y_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_Y_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float W {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FRect_W_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_W_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float H {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FRect_H_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_H_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The overloads differ only in how many of X, Y, W and H they pass; omitted fields get whatever
  /// the matching native constructor assigns.
  /// </summary>
  public FRect(float x_, float y_, float w_, float h_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_0(x_, y_, w_, h_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FRect(float x_, float y_, float w_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_1(x_, y_, w_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FRect(float x_, float y_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_2(x_, y_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FRect(float x_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_3(x_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FRect() : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_4(), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native object from r's handle. A null r sends a zero handle.
  /// </summary>
  public FRect(Ixmerex.CyrevoCore.FRect r)
      : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FRect__SWIG_5(Ixmerex.CyrevoCore.FRect.getCPtr(r)), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Intersect and Merge each return a new owned FRect that the caller must dispose.
  /// </summary>
  public Ixmerex.CyrevoCore.FRect Intersect(Ixmerex.CyrevoCore.FRect r) {
    Ixmerex.CyrevoCore.FRect ret = new Ixmerex.CyrevoCore.FRect(Ixmerex.CyrevoCore.MainPINVOKE.FRect_Intersect(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(r)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixmerex.CyrevoCore.FRect Merge(Ixmerex.CyrevoCore.FRect r) {
    Ixmerex.CyrevoCore.FRect ret = new Ixmerex.CyrevoCore.FRect(Ixmerex.CyrevoCore.MainPINVOKE.FRect_Merge(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(r)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like FPoint.Equals, this is an overload only; == and object.Equals(object) still compare
  /// references.
  /// </summary>
  public bool Equals(Ixmerex.CyrevoCore.FRect r) {
    bool ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_Equals(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(r));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an FRect, so an FScoredRect argument passes its upcast handle here. FScoredRect has its
  /// own Swap overload for the derived handle.
  /// </summary>
  public void Swap(Ixmerex.CyrevoCore.FRect r) {
    Ixmerex.CyrevoCore.MainPINVOKE.FRect_Swap(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(r));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Computed entirely on the native side from the two rectangles' handles and returned as a
  /// double.
  /// </summary>
  public double IoU(Ixmerex.CyrevoCore.FRect r) {
    double ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_IoU(swigCPtr, Ixmerex.CyrevoCore.FRect.getCPtr(r));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Area() {
    float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_Area(swigCPtr);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FarX and FarY come from native calls; they are not computed here from X and W or from Y and H.
  /// </summary>
  public float FarX() {
    float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_FarX(swigCPtr);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float FarY() {
    float ret = Ixmerex.CyrevoCore.MainPINVOKE.FRect_FarY(swigCPtr);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Rectangle with an added float Score. It holds two handles: the derived one in its own field,
/// used for Score, for its own Swap overload and for deletion, and the upcast one that the base
/// receives from FScoredRect_SWIGUpcast, used by every inherited member.
/// </summary>
public class FScoredRect : Ixmerex.CyrevoCore.FRect {
  /// <summary>
  /// Private and separate from FRect's field of the same name, so base members never see it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base receives FScoredRect_SWIGUpcast(cPtr) and sets the shared ownership flag, while this
  /// wrapper keeps the original cPtr.
  /// </summary>
  internal FScoredRect(global::System.IntPtr cPtr, bool cMemoryOwn)
      : base(Ixmerex.CyrevoCore.MainPINVOKE.FScoredRect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this
                                                                   , cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(
      Ixmerex.CyrevoCore.FScoredRect obj) {
    // Returns the derived handle. FRect.getCPtr on the same object returns the upcast handle, and
    // which one is passed depends on the parameter type of the call site.
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(
                     null
                   , global::System.IntPtr.Zero)
               : obj.swigCPtr;
  }

  /// <summary>
  /// A static call through the base type, FRect.swigRelease, would return the upcast handle instead
  /// of this derived one.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(
      Ixmerex.CyrevoCore.FScoredRect obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new global::System.ApplicationException(
          "Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the shared flag first means neither this class's Dispose nor the base Dispose
      // deletes anything; both handles are only zeroed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else { return new global::System.Runtime.InteropServices.HandleRef(
                                            null
                                          , global::System.IntPtr.Zero); }
  }

  /// <summary>
  /// Trace for an owned instance: the flag is true, so delete_FScoredRect runs with the derived
  /// handle, then the flag becomes false and the derived handle is zeroed. base.Dispose then finds
  /// a non-zero upcast handle but a false flag, so it zeroes that handle without calling
  /// delete_FRect. This class declares no finalizer; FRect's finalizer reaches this override
  /// through the virtual call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Ixmerex.CyrevoCore.MainPINVOKE.delete_FScoredRect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(
            null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after the flag is cleared. If it ran before the delete, the flag
      // would still be true and deletion would go through delete_FRect instead.
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    return string.Format("{0}(X={1},Y={2},W={3},H={4},Score={5})", GetType().FullName, X, Y, W, H, Score);
  }

  /// <summary>
  /// Score is stored in the native object and is read and written through the derived handle.
  /// </summary>
  public float Score {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FScoredRect_Score_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FScoredRect_Score_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// As with FRect, the overloads differ only in how many fields they pass.
  /// </summary>
  public FScoredRect(float x_, float y_, float w_, float h_, float score_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_0(x_, y_, w_, h_, score_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect(float x_, float y_, float w_, float h_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_1(x_, y_, w_, h_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect(float x_, float y_, float w_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_2(x_, y_, w_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect(float x_, float y_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_3(x_, y_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect(float x_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_4(x_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect() : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_5(), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// r is converted with FRect.getCPtr, so an FScoredRect argument passes its upcast handle.
  /// </summary>
  public FScoredRect(Ixmerex.CyrevoCore.FRect r, float score_)
      : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_6(Ixmerex.CyrevoCore.FRect.getCPtr(r), score_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FScoredRect(Ixmerex.CyrevoCore.FRect r) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_7(Ixmerex.CyrevoCore.FRect.getCPtr(r)), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the argument's derived handle. This overload wins over the FRect one when the argument's
  /// static type is FScoredRect.
  /// </summary>
  public FScoredRect(Ixmerex.CyrevoCore.FScoredRect r)
      : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FScoredRect__SWIG_8(Ixmerex.CyrevoCore.FScoredRect.getCPtr(r)), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload of FRect.Swap, not an override. It is chosen only when the argument's static type
  /// is FScoredRect; an argument typed as FRect goes to FRect_Swap through the upcast handles.
  /// </summary>
  public void Swap(Ixmerex.CyrevoCore.FScoredRect r) {
    Ixmerex.CyrevoCore.MainPINVOKE.FScoredRect_Swap(swigCPtr, Ixmerex.CyrevoCore.FScoredRect.getCPtr(r));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

}
/// <summary>
/// Managed handle to a native size with float X and Y. It follows the same ownership, disposal and
/// error-check rules as FPoint, and it adds a constructor from another FSize.
/// </summary>
public class FSize : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal FSize(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this
                                                                   , cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(
      Ixmerex.CyrevoCore.FSize obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(
                     null
                   , global::System.IntPtr.Zero)
               : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(
      Ixmerex.CyrevoCore.FSize obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new global::System.ApplicationException(
          "Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else { return new global::System.Runtime.InteropServices.HandleRef(
                                            null
                                          , global::System.IntPtr.Zero); }
  }

  ~FSize() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The same once-only delete and handle zeroing as FPoint.Dispose, using delete_FSize.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Ixmerex.CyrevoCore.MainPINVOKE.delete_FSize(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(
            null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Prints the fields under the names X and Y, matching the property names.
  /// </summary>
  public override string ToString() {
    return string.Format("{0}(X={1},Y={2})", GetType().FullName, X, Y);
  }

  public float X {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FSize_X_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FSize_X_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Y {
    set {
      Ixmerex.CyrevoCore.MainPINVOKE.FSize_Y_set(swigCPtr, value);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = Ixmerex.CyrevoCore.MainPINVOKE.FSize_Y_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FSize(float x_, float y_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FSize__SWIG_0(x_, y_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FSize(float x_) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FSize__SWIG_1(x_), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public FSize() : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FSize__SWIG_2(), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native size from p's handle; a null p passes a zero handle.
  /// </summary>
  public FSize(Ixmerex.CyrevoCore.FSize p) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_FSize__SWIG_3(Ixmerex.CyrevoCore.FSize.getCPtr(p)), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Add and Sub return new owned FSize wrappers, which the caller disposes.
  /// </summary>
  public Ixmerex.CyrevoCore.FSize Add(Ixmerex.CyrevoCore.FSize p) {
    Ixmerex.CyrevoCore.FSize ret = new Ixmerex.CyrevoCore.FSize(Ixmerex.CyrevoCore.MainPINVOKE.FSize_Add(swigCPtr, Ixmerex.CyrevoCore.FSize.getCPtr(p)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixmerex.CyrevoCore.FSize Sub(Ixmerex.CyrevoCore.FSize p) {
    Ixmerex.CyrevoCore.FSize ret = new Ixmerex.CyrevoCore.FSize(Ixmerex.CyrevoCore.MainPINVOKE.FSize_Sub(swigCPtr, Ixmerex.CyrevoCore.FSize.getCPtr(p)), true);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload only; == and object.Equals(object) still compare references.
  /// </summary>
  public bool Equals(Ixmerex.CyrevoCore.FSize p) {
    bool ret = Ixmerex.CyrevoCore.MainPINVOKE.FSize_Equals(swigCPtr, Ixmerex.CyrevoCore.FSize.getCPtr(p));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Swap(Ixmerex.CyrevoCore.FSize p) {
    Ixmerex.CyrevoCore.MainPINVOKE.FSize_Swap(swigCPtr, Ixmerex.CyrevoCore.FSize.getCPtr(p));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

}
/// <summary>
/// Managed handle to a native image whose values are read as ushort. Width, Height, Channels and
/// Step have no setters here.
/// </summary>
public class Image16U : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal Image16U(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this
                                                                   , cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(
      Ixmerex.CyrevoCore.Image16U obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(
                     null
                   , global::System.IntPtr.Zero)
               : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(
      Ixmerex.CyrevoCore.Image16U obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new global::System.ApplicationException(
          "Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else { return new global::System.Runtime.InteropServices.HandleRef(
                                            null
                                          , global::System.IntPtr.Zero); }
  }

  ~Image16U() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Ixmerex.CyrevoCore.MainPINVOKE.delete_Image16U(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(
            null, global::System.IntPtr.Zero);
      }
    }
  }

  public Image16U() : this(Ixmerex.CyrevoCore.MainPINVOKE.new_Image16U__SWIG_0(), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dimensions are unsigned, so negative values cannot be passed, but zero is not rejected
  /// here.
  /// </summary>
  public Image16U(uint width, uint height, uint channels) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_Image16U__SWIG_1(width, height, channels), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// data is a raw unmanaged pointer passed along with the layout numbers, and the caller must keep
  /// the buffer valid at least for this call. step is passed as given, not computed from width and
  /// channels.
  /// </summary>
  public Image16U(System.IntPtr data, uint width, uint height, uint channels, uint step) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_Image16U__SWIG_2(data, width, height, channels, step), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native image from image's handle; a null image passes a zero handle.
  /// </summary>
  public Image16U(Ixmerex.CyrevoCore.Image16U image) : this(Ixmerex.CyrevoCore.MainPINVOKE.new_Image16U__SWIG_3(Ixmerex.CyrevoCore.Image16U.getCPtr(image)), true) {
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to Image16U_Swap; the wrappers keep their own handles and ownership flags.
  /// </summary>
  public void Swap(Ixmerex.CyrevoCore.Image16U image) {
    Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Swap(swigCPtr, Ixmerex.CyrevoCore.Image16U.getCPtr(image));
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned IntPtr holds no reference to this wrapper. If it points into the native image,
  /// keep the wrapper reachable and undisposed while reading through it, for example with
  /// GC.KeepAlive; otherwise the finalizer may delete an owned image first.
  /// </summary>
  public System.IntPtr Data() {
    System.IntPtr ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Data(swigCPtr);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The indices go to Image16U_GetValue with no managed range check, so any error surfaces only
  /// through the pending-exception check.
  /// </summary>
  public ushort GetValue(uint x, uint y, uint ch) {
    ushort ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_GetValue(swigCPtr, x, y, ch);
    if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width, Height, Channels and Step each make a native call on every read, so hoist them out of
  /// per-pixel loops.
  /// </summary>
  public uint Width {
    get {
      uint ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Width_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Height {
    get {
      uint ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Height_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Channels {
    get {
      uint ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Channels_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Step {
    get {
      uint ret = Ixmerex.CyrevoCore.MainPINVOKE.Image16U_Step_get(swigCPtr);
      if (Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Pending) throw Ixmerex.CyrevoCore.MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
