using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Managed view of the native array of class probabilities in Demographics.Ethnicity, one float a class.
/// </summary>
internal class IntermediateEthnicityProbsArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateEthnicityProbsArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateEthnicityProbsArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateEthnicityProbsArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native memory at most once, and only when this wrapper owns it; a borrowed handle is
  /// only zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IntermediateEthnicityProbsArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateEthnicityProbsArray_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private float getitem(int index) {
    float ret = MainPINVOKE.IntermediateEthnicityProbsArray_getitem(swigCPtr, index);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the probabilities into a new managed array. A conversion of null gives null, as the
  /// probs getters that wrap a zero pointer expect.
  /// </summary>
  public static implicit operator float[](IntermediateEthnicityProbsArray container) {
    if (container == null)
      return null;
    float[] array = new float[container.size()];
    for (int i = 0; i < array.Length; i++)
      array[i] = container.getitem(i);
    return array;
  }
}

}
