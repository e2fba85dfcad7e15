/*
 * Wraps a native match record (person id, photo id and a float score) in a managed object that
 * holds the record's native pointer. Each property read or write goes straight to the native
 * record through MainPINVOKE, then rethrows any exception the native side left pending. The
 * ownership flag set at construction decides whether Dispose or the finalizer deletes the native
 * record. swigRelease hands that ownership to another caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {
public class DatabaseMatchItem : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef also keeps this wrapper reachable while a native call
  /// that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatabaseMatchItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DatabaseMatchItem obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(DatabaseMatchItem obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
      throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose runs, so Dispose only zeroes the handle and the native
      // record survives for whoever receives ptr. If Dispose ran first, it would delete the
      // record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~DatabaseMatchItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated Dispose calls
      // and the later finalizer do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_DatabaseMatchItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int person_id {
    set {
      MainPINVOKE.DatabaseMatchItem_person_id_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.DatabaseMatchItem_person_id_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int photo_id {
    set {
      MainPINVOKE.DatabaseMatchItem_photo_id_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = MainPINVOKE.DatabaseMatchItem_photo_id_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float score {
    set {
      MainPINVOKE.DatabaseMatchItem_score_set(swigCPtr, value);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = MainPINVOKE.DatabaseMatchItem_score_get(swigCPtr);
      if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DatabaseMatchItem() : this(MainPINVOKE.new_DatabaseMatchItem(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
