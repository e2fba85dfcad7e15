/*
 * Wraps a native face descriptor that belongs to a recognition algorithm, and moves it to and from
 * bytes. The stream overloads wrap the stream in a reader or writer adapter that is handed to
 * native code. The span overloads pin the memory and pass its address and length. Both routes end
 * in the internal Impl methods. A deserialized descriptor is owned by its new wrapper, and a zero
 * native result becomes null.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Ixmerex.FaceSdk {
public class Descriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The adapter is disposed when the using block exits, after native deserialization has returned.
  /// The Stream itself is only handed to the adapter.
  /// </summary>
  public static Descriptor DeserializeFrom(RECOGNITION_ALGO algorithm, Stream stream) { using (var adapter = new SharpStreamReader(stream)) {return DeserializeFromImpl(algorithm, adapter); }}
  /// <summary>
  /// fixed pins the span so native code sees a stable address. An empty span pins a null reference,
  /// so native code receives IntPtr.Zero with length 0.
  /// </summary>
  public static unsafe Descriptor DeserializeFrom(RECOGNITION_ALGO algorithm, ReadOnlySpan<Byte> span) { fixed(Byte *span_data = &span.GetPinnableReference()) {return DeserializeFromImpl(algorithm, new IntPtr(span_data), span.Length); }}
  public void SerializeTo(Stream stream) {using (var adapter = new SharpStreamWriter(stream)) {SerializeToImpl(adapter); }}
  /// <summary>
  /// Returns the native call's int result unchanged. The span stays pinned only while that call
  /// runs.
  /// </summary>
  public unsafe int SerializeTo(Span<Byte> span) { fixed(Byte *span_data = &span.GetPinnableReference()) {return SerializeToImpl(new IntPtr(span_data), span.Length); }}
  internal Descriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Descriptor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Descriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
      throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~Descriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_Descriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Descriptor() : this(MainPINVOKE.new_Descriptor__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the copy through a native copy call. A null d passes a zero handle.
  /// </summary>
  public Descriptor(Descriptor d) : this(MainPINVOKE.new_Descriptor__SWIG_1(Descriptor.getCPtr(d)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the native contents. The ownership flags of both wrappers stay as they were.
  /// </summary>
  public void Swap(Descriptor d) {
    MainPINVOKE.Descriptor_Swap(swigCPtr, Descriptor.getCPtr(d));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A public raw-buffer path with unsigned sizes. The caller must keep buffer_ptr valid for
  /// buffer_size bytes during the call.
  /// </summary>
  public uint serialize_into(IntPtr buffer_ptr, uint buffer_size) {
    uint ret = MainPINVOKE.Descriptor_serialize_into(swigCPtr, buffer_ptr, buffer_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint deserialize_from(IntPtr buffer_ptr, uint buffer_size) {
    uint ret = MainPINVOKE.Descriptor_deserialize_from(swigCPtr, buffer_ptr, buffer_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The algorithm crosses as its int value.
  /// </summary>
  public static string get_algorithm_name(RECOGNITION_ALGO algorithm) {
    string ret = MainPINVOKE.Descriptor_get_algorithm_name((int)algorithm);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint get_max_serialized_size(RECOGNITION_ALGO algorithm) {
    uint ret = MainPINVOKE.Descriptor_get_max_serialized_size((int)algorithm);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal void SerializeToImpl(IStreamWriter writer_ptr) {
    MainPINVOKE.Descriptor_SerializeToImpl__SWIG_0(swigCPtr, IStreamWriter.getCPtr(writer_ptr));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  internal int SerializeToImpl(IntPtr span_data, int span_size) {
    int ret = MainPINVOKE.Descriptor_SerializeToImpl__SWIG_1(swigCPtr, span_data, span_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static Descriptor DeserializeFromImpl(RECOGNITION_ALGO algorithm, IStreamReader reader_ptr) {
    IntPtr cPtr = MainPINVOKE.Descriptor_DeserializeFromImpl__SWIG_0((int)algorithm, IStreamReader.getCPtr(reader_ptr));
    // The new wrapper owns the result (true), unlike the wrappers that property getters return, so
    // disposing it frees the native descriptor.
    Descriptor ret = (cPtr == IntPtr.Zero) ? null : new Descriptor(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static Descriptor DeserializeFromImpl(RECOGNITION_ALGO algorithm, IntPtr span_data, int span_size) {
    IntPtr cPtr = MainPINVOKE.Descriptor_DeserializeFromImpl__SWIG_1((int)algorithm, span_data, span_size);
    Descriptor ret = (cPtr == IntPtr.Zero) ? null : new Descriptor(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
