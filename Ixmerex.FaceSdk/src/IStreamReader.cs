/*
 * Lets managed code act as a native stream reader. A subclass overrides read, seek, mark_failed or
 * is_failed, and the public constructor creates a native object and connects delegates so that
 * native calls reach those overrides. Wrappers built through the IntPtr constructor skip that
 * connection and only forward calls to an existing native object. swigCMemOwn tracks ownership:
 * swigRelease hands the object off, and Dispose deletes it only while it is owned.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

class IStreamReader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. swigRelease or the first owning Dispose
  /// clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IStreamReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStreamReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Captures the handle before clearing ownership, so Dispose zeroes this wrapper's handle without
  /// deleting the object, and the returned handle becomes the only live reference. Throws if the
  /// wrapper never owned the object. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IStreamReader obj) {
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

  ~IStreamReader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated disposal a no-op. Deletion happens only while
  /// swigCMemOwn is still set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        MainPINVOKE.delete_IStreamReader(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
  public virtual ulong read(IntPtr dst_ptr, ulong dst_size) {
    ulong ret = MainPINVOKE.IStreamReader_read(swigCPtr, dst_ptr, dst_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool seek(long offset) {
    bool ret = MainPINVOKE.IStreamReader_seek(swigCPtr, offset);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void mark_failed() {
    MainPINVOKE.IStreamReader_mark_failed(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool is_failed() {
    bool ret = MainPINVOKE.IStreamReader_is_failed(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned before the director link is made. A pending native
  /// exception aborts construction before any delegate is connected.
  /// </summary>
  public IStreamReader() : this(MainPINVOKE.new_IStreamReader(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only overridden methods get a delegate; the rest stay null in the call to
  /// IStreamReader_director_connect. For example, a subclass that overrides only read passes
  /// swigDelegate0 followed by three nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIStreamReader_0(SwigDirectorMethodread);
    if (SwigDerivedClassHasMethod("seek", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIStreamReader_1(SwigDirectorMethodseek);
    if (SwigDerivedClassHasMethod("mark_failed", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIStreamReader_2(SwigDirectorMethodmark_failed);
    if (SwigDerivedClassHasMethod("is_failed", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIStreamReader_3(SwigDirectorMethodis_failed);
    MainPINVOKE.IStreamReader_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Scans the runtime type's instance methods for one with the given name and exact parameter
  /// types that is virtual, declared in a subclass of IStreamReader, and not the base declaration
  /// itself. A subclass's override of seek(long) counts, because its DeclaringType is the subclass
  /// while GetBaseDefinition points to IStreamReader. IStreamReader's own seek fails the
  /// IsSubclassOf test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          sameParameters = false;
          break;
        }
      }
      if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamReader)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Targets of the delegates. They call the virtual method, so dispatch lands on the subclass
  /// override.
  /// </summary>
  private ulong SwigDirectorMethodread(IntPtr dst_ptr, ulong dst_size) {
    return read(dst_ptr, dst_size);
  }

  private bool SwigDirectorMethodseek(long offset) {
    return seek(offset);
  }

  private void SwigDirectorMethodmark_failed() {
    mark_failed();
  }

  private bool SwigDirectorMethodis_failed() {
    return is_failed();
  }

  public delegate ulong SwigDelegateIStreamReader_0(IntPtr dst_ptr, ulong dst_size);
  public delegate bool SwigDelegateIStreamReader_1(long offset);
  public delegate void SwigDelegateIStreamReader_2();
  public delegate bool SwigDelegateIStreamReader_3();

  /// <summary>
  /// Kept in fields so the delegates handed to the native side stay reachable for as long as this
  /// wrapper does.
  /// </summary>
  private SwigDelegateIStreamReader_0 swigDelegate0;
  private SwigDelegateIStreamReader_1 swigDelegate1;
  private SwigDelegateIStreamReader_2 swigDelegate2;
  private SwigDelegateIStreamReader_3 swigDelegate3;

  /// <summary>
  /// Parameter lists used to recognise overrides. The two empty arrays match the parameterless
  /// mark_failed and is_failed.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IntPtr), typeof(ulong) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(long) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
}

}
