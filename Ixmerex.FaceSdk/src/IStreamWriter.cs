/*
 * Lets managed code act as a native stream writer by overriding write(IntPtr, ulong). The public
 * constructor creates an owned native object and, if a subclass overrides write, connects a
 * delegate so that native write calls reach the override. Wrappers built from an existing pointer
 * skip this and only forward calls. Ownership sits in swigCMemOwn: swigRelease gives it away, and
 * Dispose deletes the native object only while it is owned.
 */
namespace Ixmerex.FaceSdk {

using System;
using System.Runtime.InteropServices;

class IStreamWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IStreamWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStreamWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reads the handle before clearing ownership, so the following Dispose only zeroes it. Throws
  /// when the wrapper does not own the object, and maps null to a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IStreamWriter obj) {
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

  ~IStreamWriter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialised by the lock. After the first call the handle is zero, so repeated calls and the
  /// finalizer do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        MainPINVOKE.delete_IStreamWriter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
  public virtual bool write(IntPtr src_ptr, ulong src_size) {
    bool ret = MainPINVOKE.IStreamWriter_write(swigCPtr, src_ptr, src_size);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connection runs only after the native object exists and no native exception is pending.
  /// </summary>
  public IStreamWriter() : this(MainPINVOKE.new_IStreamWriter(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Without an override of write(IntPtr, ulong), swigDelegate0 stays null, and that null is what
  /// IStreamWriter_director_connect receives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("write", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIStreamWriter_0(SwigDirectorMethodwrite);
    MainPINVOKE.IStreamWriter_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Applies the same override test as the reader: matching name, exact parameter types, a virtual
  /// method declared below IStreamWriter, and a declaring type that differs from that of its base
  /// definition.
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
      if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamWriter)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Calls the virtual write, so a delegate invocation reaches the subclass override.
  /// </summary>
  private bool SwigDirectorMethodwrite(IntPtr src_ptr, ulong src_size) {
    return write(src_ptr, src_size);
  }

  public delegate bool SwigDelegateIStreamWriter_0(IntPtr src_ptr, ulong src_size);

  /// <summary>
  /// Held as a field so the delegate passed to native code is not collected while this wrapper
  /// lives.
  /// </summary>
  private SwigDelegateIStreamWriter_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IntPtr), typeof(ulong) };
}

}
