/*
 * Wraps a native descriptor store created from a ConfigManager and a RECOGNITION_ALGO, whose
 * entries take a person id and a photo id. Entries are added, set, queried and deleted through
 * direct native calls. match_photo and match_person search the store with a Descriptor, pass top_k
 * and accuracy through, and return a managed list. The public serialization methods go through
 * stream adapters or a pinned byte span into internal Impl methods that make the native call.
 * Ownership follows the same flag-and-zeroed-handle rule as the other wrappers, and native errors
 * are rethrown after each call.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IDatabase : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDatabase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDatabase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDatabase() {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          MainPINVOKE.delete_IDatabase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void DeserializeFrom(System.IO.Stream stream) {
    // The SharpStreamReader adapter is passed to native code as an IStreamReader, and using
    // disposes it once the native read has returned.
    using (var adapter = new SharpStreamReader(stream)) {
      DeserializeFromImpl(adapter);
    }
  }

  public unsafe void DeserializeFrom(System.ReadOnlySpan<byte> span) {
    // fixed pins the span's memory so the pointer given to native code stays valid, but only until
    // the block ends. An empty span gives a zero pointer and a length of 0.
    fixed(byte* ptr= &span.GetPinnableReference()) {
      DeserializeFromImpl(new System.IntPtr(ptr), span.Length);
    }
  }

  public void SerializeTo(System.IO.Stream stream) {
    // Works like DeserializeFrom(Stream): native code writes through the SharpStreamWriter
    // adapter, which is disposed after the call returns.
    using (var adapter= new SharpStreamWriter(stream)) {
      SerializeToImpl(adapter);
    }
  }

  public static IDatabase create(ConfigManager config, RECOGNITION_ALGO alg_type) {
    IntPtr cPtr = MainPINVOKE.IDatabase_create(ConfigManager.getCPtr(config), (int)alg_type);
    // A zero pointer yields null rather than an exception, unless the native side also recorded an
    // error, in which case the next line throws.
    IDatabase ret = (cPtr == IntPtr.Zero) ? null : new IDatabase(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void add(int person_id, int photo_id, Descriptor desc) {
    MainPINVOKE.IDatabase_add(swigCPtr, person_id, photo_id, Descriptor.getCPtr(desc));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same arguments as add but calls the native set entry point; what happens to an
  /// existing pair is decided in native code.
  /// </summary>
  public virtual void set(int person_id, int photo_id, Descriptor desc) {
    MainPINVOKE.IDatabase_set(swigCPtr, person_id, photo_id, Descriptor.getCPtr(desc));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool has(int person_id, int photo_id) {
    bool ret = MainPINVOKE.IDatabase_has(swigCPtr, person_id, photo_id);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void del(int person_id, int photo_id) {
    // This overload names one person_id and photo_id pair; the next one takes only person_id.
    MainPINVOKE.IDatabase_del__SWIG_0(swigCPtr, person_id, photo_id);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void del(int person_id) {
    MainPINVOKE.IDatabase_del__SWIG_1(swigCPtr, person_id);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint size() {
    // size, empty and capacity each query the native store again; this wrapper caches no count.
    uint ret = MainPINVOKE.IDatabase_size(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool empty() {
    bool ret = MainPINVOKE.IDatabase_empty(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint capacity() {
    uint ret = MainPINVOKE.IDatabase_capacity(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reserve(uint n) {
    MainPINVOKE.IDatabase_reserve(swigCPtr, n);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void shrink_to_fit() {
    MainPINVOKE.IDatabase_shrink_to_fit(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual List<DatabaseMatchItem> match_photo(Descriptor desc, uint top_k, float accuracy) {
    // The native result vector is wrapped with ownership. The cast below then turns it into a
    // List<DatabaseMatchItem> through a conversion defined on IntermediateDatabaseMatchItemVector.
    IntermediateDatabaseMatchItemVector ret = new IntermediateDatabaseMatchItemVector(MainPINVOKE.IDatabase_match_photo(swigCPtr, Descriptor.getCPtr(desc), top_k, accuracy), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return (List<DatabaseMatchItem>)ret;
  }

  public virtual List<DatabaseMatchItem> match_person(Descriptor desc, uint top_k, float accuracy) {
    // Same path as match_photo, but calls the native person match.
    IntermediateDatabaseMatchItemVector ret = new IntermediateDatabaseMatchItemVector(MainPINVOKE.IDatabase_match_person(swigCPtr, Descriptor.getCPtr(desc), top_k, accuracy), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return (List<DatabaseMatchItem>)ret;
  }

  public virtual void clear() {
    MainPINVOKE.IDatabase_clear(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called by SerializeTo; a null writer reaches native code as a zero pointer.
  /// </summary>
  internal void SerializeToImpl(IStreamWriter writer_ptr) {
    MainPINVOKE.IDatabase_SerializeToImpl(swigCPtr, IStreamWriter.getCPtr(writer_ptr));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  internal void DeserializeFromImpl(IStreamReader reader_ptr) {
    MainPINVOKE.IDatabase_DeserializeFromImpl__SWIG_0(swigCPtr, IStreamReader.getCPtr(reader_ptr));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Receives the pinned address and length from DeserializeFrom(ReadOnlySpan), and they are valid
  /// only while that fixed block is active.
  /// </summary>
  internal void DeserializeFromImpl(IntPtr span_data, int span_size) {
    MainPINVOKE.IDatabase_DeserializeFromImpl__SWIG_1(swigCPtr, span_data, span_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
