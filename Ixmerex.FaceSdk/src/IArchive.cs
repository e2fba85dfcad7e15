/*
 * Wraps a native archive that takes descriptors together with a timestamp, group id and face id;
 * its only public way of creation is the static create factory. Each method forwards to
 * MainPINVOKE on the stored handle and rethrows any pending native exception. search converts the
 * native result vector into a List of ArchiveMatchItem. Ownership is private and there is no
 * swigRelease, so an owned archive is freed only by Dispose or the finalizer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

public class IArchive : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private, unlike the protected flag of the other wrappers, so subclasses cannot take over or
  /// drop ownership.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IArchive(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IArchive() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IArchive(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IArchive create(ConfigManager config, Ixmerex.FaceSdk.RECOGNITION_ALGO alg_type) {
    IntPtr cPtr = MainPINVOKE.IArchive_create(ConfigManager.getCPtr(config), (int)alg_type);
    // A zero pointer from native code gives null instead of a wrapper, and a non-zero one is
    // wrapped as owned.
    IArchive ret = (cPtr == IntPtr.Zero) ? null : new IArchive(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Methods are virtual, so a subclass can override add, size, search and the rest while keeping
  /// the same handle.
  /// </summary>
  public virtual void add(ulong timestamp, int group_id, int face_id, Descriptor desc) {
    MainPINVOKE.IArchive_add(swigCPtr, timestamp, group_id, face_id, Descriptor.getCPtr(desc));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint size() {
    uint ret = MainPINVOKE.IArchive_size(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool empty() {
    bool ret = MainPINVOKE.IArchive_empty(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint capacity() {
    uint ret = MainPINVOKE.IArchive_capacity(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong begin_time() {
    ulong ret = MainPINVOKE.IArchive_begin_time(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong end_time() {
    ulong ret = MainPINVOKE.IArchive_end_time(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void erase(ulong timestamp) {
    MainPINVOKE.IArchive_erase(swigCPtr, timestamp);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual List<ArchiveMatchItem> search(ulong begin_time, ulong end_time, int group_id, Descriptor desc, uint top_k, float accuracy) {
    // The result vector is wrapped as owned and then turned into a List by its explicit
    // conversion. top_k and accuracy are passed through without checks on this side.
    IntermediateArchiveMatchItemVector ret = new IntermediateArchiveMatchItemVector(MainPINVOKE.IArchive_search(swigCPtr, begin_time, end_time, group_id, Descriptor.getCPtr(desc), top_k, accuracy), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return (List<ArchiveMatchItem>)ret;
  }

}

}
