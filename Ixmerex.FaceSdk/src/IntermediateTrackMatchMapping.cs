/*
 * Wraps a native list of TrackMatch values as a .NET collection: each member forwards through
 * MainPINVOKE using the handle in swigCPtr, then rethrows any exception the native side left
 * pending. swigCMemOwn records ownership, and Dispose, the finalizer and swigRelease all consult
 * it so this wrapper deletes the native list at most once and only when it owns it. Reads come in
 * two forms. The indexer and the enumerator yield non-owning TrackMatch views, while CopyTo,
 * ToArray and the List conversion build owning copies one element at a time. The nested enumerator
 * snapshots Count and stops once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Ixmerex.FaceSdk {

internal class IntermediateTrackMatchMapping : IDisposable, IEnumerable, IEnumerable<TrackMatch> {
  /// <summary>
  /// Native handle for every call; replaced by a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native list; cleared before the delete or on
  /// release so the delete cannot repeat.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; pass false for memory owned elsewhere so disposal leaves it alone.
  /// </summary>
  internal IntermediateTrackMatchMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntermediateTrackMatchMapping obj) {
    // A null wrapper maps to a zero handle instead of throwing, so AddRange, InsertRange and
    // SetRange pass a null argument through as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes
  /// the handle, and the old handle is returned. Throws if nothing was owned.
  /// </summary>
  internal static HandleRef swigRelease(IntermediateTrackMatchMapping obj) {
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

  ~IntermediateTrackMatchMapping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped because owned native memory is already released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking stops a concurrent Dispose from seeing the flag still set and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IntermediateTrackMatchMapping(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops, for owned and non-owned wrappers
        // alike.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the default constructor for an empty owned list, then adds each element; every
  /// element is cast to TrackMatch, so a sequence holding another type throws InvalidCastException
  /// partway through.
  /// </summary>
  public IntermediateTrackMatchMapping(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TrackMatch element in c) {
      this.Add(element);
    }
  }

  public IntermediateTrackMatchMapping(IEnumerable<TrackMatch> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TrackMatch element in c) {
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

  public TrackMatch this[int index]  {
    get {
      // Returns a non-owning view that refers to storage this container owns, not a copy.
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
      // Negatives are rejected before the uint cast, where -1 would become a huge value; with 8
      // elements, 5 throws while 10 calls reserve(10).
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
      // The native size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(TrackMatch[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TrackMatch[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks all arguments before copying anything, then fills the array with owning copies from
  /// getitemcopy. With Count 3, CopyTo(1, array, 0, 2) passes because 1+2 is not above 3, and it
  /// writes elements 1 and 2 into array[0] and array[1].
  /// </summary>
  public void CopyTo(int index, TrackMatch[] array, int arrayIndex, int count)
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

  public TrackMatch[] ToArray() {
    TrackMatch[] array = new TrackMatch[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<TrackMatch> System.Collections.Generic.IEnumerable<TrackMatch>.GetEnumerator() {
    return new IntermediateTrackMatchMappingEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new IntermediateTrackMatchMappingEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type so foreach binds to it without boxing through the
  /// interfaces.
  /// </summary>
  public IntermediateTrackMatchMappingEnumerator GetEnumerator() {
    return new IntermediateTrackMatchMappingEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntermediateTrackMatchMappingEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TrackMatch>
  {
    private IntermediateTrackMatchMapping collectionRef;
    /// <summary>
    /// -1 means MoveNext has not yet succeeded.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element from the last successful MoveNext; null after a failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction and compared with the live count on each move.
    /// </summary>
    private int currentSize;

    public IntermediateTrackMatchMappingEnumerator(IntermediateTrackMatchMapping collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TrackMatch Current
    {
      get
      {
        // With two elements, a third MoveNext returns false but leaves currentIndex at 1, so
        // Current then fails the null check rather than the finished check.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (TrackMatch)currentObject;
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
      // Both conditions must hold; a size change makes MoveNext return false instead of throwing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // Reads through the indexer, so Current yields non-owning views.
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
      // State is reset before the size check, so the cursor is back at the start even if this
      // throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only the cursor is reset; the collection stays alive.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public IntermediateTrackMatchMapping() : this(MainPINVOKE.new_IntermediateTrackMatchMapping__SWIG_0(), true) {
  // A native call records any error as a pending exception instead of throwing across the
  // boundary, and this check rethrows it in .NET right after the call.
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new list from other, owned by this wrapper; a null other arrives as a
  /// zero handle.
  /// </summary>
  public IntermediateTrackMatchMapping(IntermediateTrackMatchMapping other) : this(MainPINVOKE.new_IntermediateTrackMatchMapping__SWIG_1(IntermediateTrackMatchMapping.getCPtr(other)), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    MainPINVOKE.IntermediateTrackMatchMapping_Clear(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TrackMatch x) {
    // Only the element's handle is passed; x keeps its own ownership.
    MainPINVOKE.IntermediateTrackMatchMapping_Add(swigCPtr, TrackMatch.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = MainPINVOKE.IntermediateTrackMatchMapping_size(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = MainPINVOKE.IntermediateTrackMatchMapping_empty(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = MainPINVOKE.IntermediateTrackMatchMapping_capacity(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    MainPINVOKE.IntermediateTrackMatchMapping_reserve(swigCPtr, n);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntermediateTrackMatchMapping(int capacity) : this(MainPINVOKE.new_IntermediateTrackMatchMapping__SWIG_2(capacity), true) {
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  private TrackMatch getitemcopy(int index) {
    // Owning wrapper: disposing it deletes its own native object.
    TrackMatch ret = new TrackMatch(MainPINVOKE.IntermediateTrackMatchMapping_getitemcopy(swigCPtr, index), true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TrackMatch getitem(int index) {
    // Non-owning wrapper: disposing it leaves the stored element untouched.
    TrackMatch ret = new TrackMatch(MainPINVOKE.IntermediateTrackMatchMapping_getitem(swigCPtr, index), false);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TrackMatch val) {
    MainPINVOKE.IntermediateTrackMatchMapping_setitem(swigCPtr, index, TrackMatch.getCPtr(val));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IntermediateTrackMatchMapping values) {
    MainPINVOKE.IntermediateTrackMatchMapping_AddRange(swigCPtr, IntermediateTrackMatchMapping.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntermediateTrackMatchMapping GetRange(int index, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateTrackMatchMapping_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the caller gets a wrapper that owns the new list.
    IntermediateTrackMatchMapping ret = (cPtr == IntPtr.Zero) ? null : new IntermediateTrackMatchMapping(cPtr, true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TrackMatch x) {
    MainPINVOKE.IntermediateTrackMatchMapping_Insert(swigCPtr, index, TrackMatch.getCPtr(x));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntermediateTrackMatchMapping values) {
    MainPINVOKE.IntermediateTrackMatchMapping_InsertRange(swigCPtr, index, IntermediateTrackMatchMapping.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    MainPINVOKE.IntermediateTrackMatchMapping_RemoveAt(swigCPtr, index);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    MainPINVOKE.IntermediateTrackMatchMapping_RemoveRange(swigCPtr, index, count);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IntermediateTrackMatchMapping Repeat(TrackMatch value, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateTrackMatchMapping_Repeat(TrackMatch.getCPtr(value), count);
    // Same null mapping as GetRange; a non-null result is owned by the returned wrapper.
    IntermediateTrackMatchMapping ret = (cPtr == IntPtr.Zero) ? null : new IntermediateTrackMatchMapping(cPtr, true);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    MainPINVOKE.IntermediateTrackMatchMapping_Reverse__SWIG_0(swigCPtr);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    MainPINVOKE.IntermediateTrackMatchMapping_Reverse__SWIG_1(swigCPtr, index, count);
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntermediateTrackMatchMapping values) {
    MainPINVOKE.IntermediateTrackMatchMapping_SetRange(swigCPtr, index, IntermediateTrackMatchMapping.getCPtr(values));
  if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public static implicit operator List<TrackMatch>(IntermediateTrackMatchMapping container) {
    // Built from ToArray, so the List holds owning copies, not views.
    return new List<TrackMatch>(container.ToArray());
  }
}

}
