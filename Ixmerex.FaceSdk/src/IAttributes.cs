/*
 * Wraps a native attribute classifier and its request options for managed callers. Each class
 * keeps a HandleRef to a native object and a flag saying whether the wrapper owns it, and only
 * owned objects are deleted on Dispose or finalization. The static create overloads build the
 * native classifier from a ConfigManager and an ATTRIBUTES_TYPE, optionally with a Request.
 * classify then passes an image and bounding box and returns an owned Attributes result. After
 * every native call, a check rethrows any error the native side recorded as a managed exception.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class IAttributes : IDisposable {
  /// <summary>
  /// Building the HandleRef with this keeps the wrapper reachable while a native call using the
  /// pointer is running, so the finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a wrapper constructed with false only
  /// borrows the pointer.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IAttributes(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAttributes obj) {
    // A null wrapper maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAttributes() {
    // The finalizer passes false, but Dispose(bool) releases the native object the same way for
    // either value.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zeroed, so finalization has nothing left to
    // do and is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed below, so a second Dispose, or a finalizer running after Dispose,
      // skips this block.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete call, so the native object is deleted at most
          // once.
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IAttributes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IAttributes create(ConfigManager config, ATTRIBUTES_TYPE algorithm, IAttributes.Request attributes) {
    IntPtr cPtr = MainPINVOKE.IAttributes_create__SWIG_0(ConfigManager.getCPtr(config), (int)algorithm, IAttributes.Request.getCPtr(attributes));
    // A zero pointer from native code yields null, not a wrapper; a non-zero one is owned, so
    // disposing the result deletes the native classifier.
    IAttributes ret = (cPtr == IntPtr.Zero) ? null : new IAttributes(cPtr, true);
    // A native error is rethrown here in place of returning ret, even though the wrapper was
    // already built.
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAttributes create(ConfigManager config, ATTRIBUTES_TYPE algorithm) {
    // Same path as the overload above, with no Request passed to the native create call.
    IntPtr cPtr = MainPINVOKE.IAttributes_create__SWIG_1(ConfigManager.getCPtr(config), (int)algorithm);
    IAttributes ret = (cPtr == IntPtr.Zero) ? null : new IAttributes(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Attributes classify(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect bbox) {
    // The returned pointer is wrapped with ownership, so the caller owns the Attributes and
    // disposing it frees the native result.
    Attributes ret = new Attributes(MainPINVOKE.IAttributes_classify__SWIG_0(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(bbox)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Attributes classify(Ixmerex.CyrevoCore.Image8U image, Ixmerex.CyrevoCore.IRect bbox, IAttributes.Request request) {
    // Passes the request's native pointer with the image and box; a null request becomes a zero
    // pointer through getCPtr.
    Attributes ret = new Attributes(MainPINVOKE.IAttributes_classify__SWIG_1(swigCPtr, Ixmerex.CyrevoCore.Image8U.getCPtr(image), Ixmerex.CyrevoCore.IRect.getCPtr(bbox), IAttributes.Request.getCPtr(request)), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAttributes clone() {
    IntPtr cPtr = MainPINVOKE.IAttributes_clone(swigCPtr);
    // The clone gets its own pointer and ownership flag, so disposing either wrapper deletes only
    // its own native object; null comes back for a zero pointer.
    IAttributes ret = (cPtr == IntPtr.Zero) ? null : new IAttributes(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds five bool flags stored in a native object; each property reads or writes the native
  /// field directly and keeps no managed copy.
  /// </summary>
  public class Request : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared by swigRelease when the native object is handed to a new owner.
    /// </summary>
    protected bool swigCMemOwn;

    internal Request(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(IAttributes.Request obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native pointer to a new owner. It saves the handle, clears ownership and then
    /// disposes the wrapper, which only zeroes its handle because the flag is already false. An
    /// owned Request goes in, its pointer comes out, and the Request is left with a zero handle. A
    /// null argument returns a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(IAttributes.Request obj) {
      if (obj != null) {
        // A borrowed pointer cannot be passed on as owned, so the method throws instead.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // This must happen before Dispose, or Dispose would delete the native object that is being
        // handed over.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Request() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            MainPINVOKE.delete_IAttributes_Request(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool Glasses {
      set {
        // A write goes straight to the native field, and the getter below reads it back from
        // native memory.
        MainPINVOKE.IAttributes_Request_Glasses_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IAttributes_Request_Glasses_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool FacialHair {
      set {
        MainPINVOKE.IAttributes_Request_FacialHair_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IAttributes_Request_FacialHair_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool HairColor {
      set {
        MainPINVOKE.IAttributes_Request_HairColor_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IAttributes_Request_HairColor_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool HairType {
      set {
        MainPINVOKE.IAttributes_Request_HairType_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IAttributes_Request_HairType_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool Headwear {
      set {
        MainPINVOKE.IAttributes_Request_Headwear_set(swigCPtr, value);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = MainPINVOKE.IAttributes_Request_Headwear_get(swigCPtr);
        if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native Request and takes ownership of it; the check in the body rethrows any
    /// native error raised during allocation.
    /// </summary>
    public Request() : this(MainPINVOKE.new_IAttributes_Request(), true) {
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
