using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

/// <summary>
/// Managed view of the native array of class probabilities in Attributes.Headwear, one float a class.
/// </summary>
internal class IntermediateHeadwearProbsArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntermediateHeadwearProbsArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateHeadwearProbsArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntermediateHeadwearProbsArray() {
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
          MainPINVOKE.delete_IntermediateHeadwearProbsArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateHeadwearProbsArray_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private float getitem(int index) {
    float ret = MainPINVOKE.IntermediateHeadwearProbsArray_getitem(swigCPtr, index);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the probabilities into a new managed array. A conversion of null gives null, as the
  /// probs getters that wrap a zero pointer expect.
  /// </summary>
  public static implicit operator float[](IntermediateHeadwearProbsArray container) {
    if (container == null)
      return null;
    float[] array = new float[container.size()];
    for (int i = 0; i < array.Length; i++)
      array[i] = container.getitem(i);
    return array;
  }
}

}
