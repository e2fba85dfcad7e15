/*
 * Exposes a native list of Tracklet values through .NET collection interfaces, forwarding each
 * operation over the handle in swigCPtr and rethrowing any exception the native call left pending.
 * swigCMemOwn decides whether Dispose, the finalizer or swigRelease may delete the native list,
 * and each path clears it so the delete happens at most once. The indexer and enumerator hand out
 * non-owning Tracklet views into the list, while CopyTo, ToArray and the implicit List conversion
 * produce owning copies. The nested enumerator ends when the element count differs from the count
 * it saw at creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

internal class IntermediateTrackletVector : IDisposable, IEnumerable, IEnumerable<Tracklet> {
  /// <summary>
  /// Handle used by every native call; becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only while this wrapper is responsible for deleting the native list.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, disposal never deletes it.
  /// </summary>
  internal IntermediateTrackletVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateTrackletVector obj) {
    // Null becomes a zero handle, which is what range methods pass on for a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native list to another owner: clearing the flag first means Dispose just zeroes the
  /// handle, and the saved handle is returned. Throws when the wrapper owns nothing.
  /// </summary>
  internal static HandleRef swigRelease(IntermediateTrackletVector obj) {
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

  ~IntermediateTrackletVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization is valid because owned memory was just freed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two disposal calls from both deleting the native list.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IntermediateTrackletVector(swigCPtr);
        }
        // After this, further Dispose calls find a zero handle and do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty owned list, then adds each element in order; each is cast to Tracklet, so
  /// a foreign element throws InvalidCastException after earlier ones were added.
  /// </summary>
  public IntermediateTrackletVector(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Tracklet element in c) {
      this.Add(element);
    }
  }

  public IntermediateTrackletVector(IEnumerable<Tracklet> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Tracklet element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public Tracklet this[int index]  {
    get {
      // The getter yields a view on native storage this list owns; setting writes through setitem.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Rejects negatives before the unsigned cast and any value below the current size; with 4
      // elements, 3 throws and 6 calls reserve(6).
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  public int Count {
    get {
      // Unsigned native size narrowed to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(Tracklet[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Tracklet[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before the first element is fetched, and each element arrives as an owning
  /// copy. With Count 4, CopyTo(2, array, 1, 2) needs array.Length of at least 3 and writes
  /// elements 2 and 3 into array[1] and array[2].
  /// </summary>
  public void CopyTo(int index, Tracklet[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public Tracklet[] ToArray() {
    // Sized from Count, so an empty list gives an empty array.
    Tracklet[] array = new Tracklet[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<Tracklet> System.Collections.Generic.IEnumerable<Tracklet>.GetEnumerator() {
    return new IntermediateTrackletVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new IntermediateTrackletVectorEnumerator(this);
  }

  /// <summary>
  /// The concrete return type lets foreach use this enumerator directly.
  /// </summary>
  public IntermediateTrackletVectorEnumerator GetEnumerator() {
    return new IntermediateTrackletVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntermediateTrackletVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Tracklet>
  {
    private IntermediateTrackletVector collectionRef;
    /// <summary>
    /// Starts at -1, before the first element.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null whenever the last MoveNext failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Snapshot of Count taken when enumeration began.
    /// </summary>
    private int currentSize;

    public IntermediateTrackletVectorEnumerator(IntermediateTrackletVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Tracklet Current
    {
      get
      {
        // The checks run in order; after the final MoveNext returns false the index stays on the
        // last element, so the null check is what throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Tracklet)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Enumeration stops, returning false rather than throwing, once no element remains or the
      // live size differs from the snapshot.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // Uses the indexer, so each Current is a non-owning view.
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // The cursor is reset even when the size check below throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Clears cursor state only; the collection is not disposed.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public IntermediateTrackletVector() : this(MainPINVOKE.new_IntermediateTrackletVector__SWIG_0(), true) {
  // Rethrows an exception the native constructor left pending; every native call below does the
  // same.
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native list from other and owns it; a null other is sent as a zero handle.
  /// </summary>
  public IntermediateTrackletVector(IntermediateTrackletVector other) : this(MainPINVOKE.new_IntermediateTrackletVector__SWIG_1(IntermediateTrackletVector.getCPtr(other)), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    MainPINVOKE.IntermediateTrackletVector_Clear(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Tracklet x) {
    // Passes only the handle; ownership of x does not change.
    MainPINVOKE.IntermediateTrackletVector_Add(swigCPtr, Tracklet.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateTrackletVector_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = MainPINVOKE.IntermediateTrackletVector_empty(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = MainPINVOKE.IntermediateTrackletVector_capacity(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    MainPINVOKE.IntermediateTrackletVector_reserve(swigCPtr, n);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int goes straight to the native side; errors surface through the pending check.
  /// </summary>
  public IntermediateTrackletVector(int capacity) : this(MainPINVOKE.new_IntermediateTrackletVector__SWIG_2(capacity), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private Tracklet getitemcopy(int index) {
    // Owns its native object, so it stays usable after the list changes.
    Tracklet ret = new Tracklet(MainPINVOKE.IntermediateTrackletVector_getitemcopy(swigCPtr, index), true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Tracklet getitem(int index) {
    // Does not own the element, so disposing it leaves the list intact.
    Tracklet ret = new Tracklet(MainPINVOKE.IntermediateTrackletVector_getitem(swigCPtr, index), false);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Tracklet val) {
    MainPINVOKE.IntermediateTrackletVector_setitem(swigCPtr, index, Tracklet.getCPtr(val));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IntermediateTrackletVector values) {
    MainPINVOKE.IntermediateTrackletVector_AddRange(swigCPtr, IntermediateTrackletVector.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntermediateTrackletVector GetRange(int index, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateTrackletVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null; otherwise the new list is owned by the returned wrapper.
    IntermediateTrackletVector ret = (cPtr == IntPtr.Zero) ? null : new IntermediateTrackletVector(cPtr, true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Tracklet x) {
    MainPINVOKE.IntermediateTrackletVector_Insert(swigCPtr, index, Tracklet.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntermediateTrackletVector values) {
    MainPINVOKE.IntermediateTrackletVector_InsertRange(swigCPtr, index, IntermediateTrackletVector.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    MainPINVOKE.IntermediateTrackletVector_RemoveAt(swigCPtr, index);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    MainPINVOKE.IntermediateTrackletVector_RemoveRange(swigCPtr, index, count);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IntermediateTrackletVector Repeat(Tracklet value, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateTrackletVector_Repeat(Tracklet.getCPtr(value), count);
    // Null for a zero pointer; otherwise the result owns its list.
    IntermediateTrackletVector ret = (cPtr == IntPtr.Zero) ? null : new IntermediateTrackletVector(cPtr, true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    MainPINVOKE.IntermediateTrackletVector_Reverse__SWIG_0(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    MainPINVOKE.IntermediateTrackletVector_Reverse__SWIG_1(swigCPtr, index, count);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntermediateTrackletVector values) {
    MainPINVOKE.IntermediateTrackletVector_SetRange(swigCPtr, index, IntermediateTrackletVector.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public static implicit operator List<Tracklet>(IntermediateTrackletVector container) {
    // Goes through ToArray, so the List receives owning copies.
    return new List<Tracklet>(container.ToArray());
  }
}

}
