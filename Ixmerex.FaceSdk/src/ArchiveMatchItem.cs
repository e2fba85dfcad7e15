/*
 * Wraps a native match record with a timestamp, two integer ids and a float score behind an
 * IDisposable handle. Each property accessor calls a MainPINVOKE accessor on the stored handle,
 * then rethrows any exception the native call left pending. The wrapper deletes the native object
 * on Dispose or finalization only when it owns it, and swigRelease hands that ownership to a
 * caller.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

public class ArchiveMatchItem : IDisposable {
  /// <summary>
  /// Native pointer. HandleRef keeps this wrapper reachable for the length of each interop call. It
  /// is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must call delete_ArchiveMatchItem. The public constructor sets it;
  /// internal callers choose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ArchiveMatchItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ArchiveMatchItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out. It fails unless this wrapper owns the object, then clears the flag so
  /// Dispose only zeroes the handle without deleting, and returns the saved handle for the caller
  /// to own.
  /// </summary>
  internal static HandleRef swigRelease(ArchiveMatchItem obj) {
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

  ~ArchiveMatchItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holds a lock on the instance. A zero handle makes repeat calls do nothing, and the flag is
  /// cleared before the delete so no second delete can follow.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_ArchiveMatchItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong timestamp {
    set {
      MainPINVOKE.ArchiveMatchItem_timestamp_set(swigCPtr, value);
      // Native errors surface here as managed exceptions, after the value has been passed down.
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = MainPINVOKE.ArchiveMatchItem_timestamp_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int group_id {
    set {
      MainPINVOKE.ArchiveMatchItem_group_id_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.ArchiveMatchItem_group_id_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int face_id {
    set {
      MainPINVOKE.ArchiveMatchItem_face_id_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.ArchiveMatchItem_face_id_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float score {
    set {
      MainPINVOKE.ArchiveMatchItem_score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.ArchiveMatchItem_score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ArchiveMatchItem() : this(MainPINVOKE.new_ArchiveMatchItem(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
