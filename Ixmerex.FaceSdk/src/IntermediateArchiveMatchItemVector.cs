/*
 * Wraps an unmanaged vector of ArchiveMatchItem in a list-like managed class. Each operation calls
 * one MainPINVOKE function, then checks SWIGPendingException and rethrows any exception recorded
 * during that call. The vector's handle lives in swigCPtr, and swigCMemOwn says whether this
 * wrapper deletes the vector. Dispose, the finalizer and swigRelease all act on that pair. Count,
 * CopyTo, ToArray and the nested enumerator are built on the private size, getitem and getitemcopy
 * calls, and the enumerator detects changes in Count between steps.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixmerex.FaceSdk {

internal class IntermediateArchiveMatchItemVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ArchiveMatchItem>
 {
  /// <summary>
  /// Handle to the unmanaged vector. It is reset to a zero handle once the wrapper is disposed or
  /// released, which is how a second Dispose call knows there is nothing left to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the vector through MainPINVOKE. Wrappers built
  /// with false leave the vector alive when they go away.
  /// </summary>
  protected bool swigCMemOwn;

  internal IntermediateArchiveMatchItemVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper. Passing null to AddRange, InsertRange, SetRange or
  /// the copy constructor therefore sends a zero pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(IntermediateArchiveMatchItemVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller. Clearing swigCMemOwn before Dispose makes Dispose zero the
  /// handle without deleting the vector, and the saved HandleRef still points at it. A wrapper that
  /// does not own its vector throws, since it has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(IntermediateArchiveMatchItemVector obj) {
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

  ~IntermediateArchiveMatchItemVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two callers from both deleting. Because swigCMemOwn is cleared before the
  /// delete call and the handle is zeroed after it, a repeated Dispose or the later finalizer finds
  /// a zero handle and does nothing. The disposing argument is not read, so both paths do the same
  /// work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          MainPINVOKE.delete_IntermediateArchiveMatchItemVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty owned vector through this(), then appends the elements in order. The
  /// foreach casts each item to ArchiveMatchItem, so an item of another type throws
  /// InvalidCastException partway through, with the earlier items already added.
  /// </summary>
  public IntermediateArchiveMatchItemVector(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ArchiveMatchItem element in c) {
      this.Add(element);
    }
  }

  public IntermediateArchiveMatchItemVector(System.Collections.Generic.IEnumerable<ArchiveMatchItem> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ArchiveMatchItem element in c) {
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

  /// <summary>
  /// The getter goes through getitem, which wraps the element with ownership false. CopyTo and
  /// ToArray instead go through getitemcopy, which passes true.
  /// </summary>
  public ArchiveMatchItem this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The value &lt; 0 test must come before the cast, because (uint)-1 is 4294967295 and would pass
  /// the size check. With Count 5, setting 3 throws; setting 8 reserves room for 8.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < 0 || (uint)value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// size() returns an unsigned value, and this cast to int is the count callers see.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ArchiveMatchItem[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ArchiveMatchItem[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument check runs before any element is fetched, so a call that throws leaves array
  /// untouched. With Count 4, index 2 and count 3 gives 2 + 3 = 5 &gt; 4 and throws. Index 1 and
  /// count 3 copies elements 1, 2 and 3 into array[arrayIndex] onward.
  /// </summary>
  public void CopyTo(int index, ArchiveMatchItem[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Sizes the array from Count at the moment of the call and fills it through CopyTo, so every
  /// entry comes from getitemcopy.
  /// </summary>
  public ArchiveMatchItem[] ToArray() {
    ArchiveMatchItem[] array = new ArchiveMatchItem[this.Count];
    this.CopyTo(array);
    return array;
  }

  System.Collections.Generic.IEnumerator<ArchiveMatchItem> System.Collections.Generic.IEnumerable<ArchiveMatchItem>.GetEnumerator() {
    return new IntermediateArchiveMatchItemVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntermediateArchiveMatchItemVectorEnumerator(this);
  }

  public IntermediateArchiveMatchItemVectorEnumerator GetEnumerator() {
    return new IntermediateArchiveMatchItemVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntermediateArchiveMatchItemVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ArchiveMatchItem>
  {
    private IntermediateArchiveMatchItemVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext. Null means there is no current element, and
    /// Current reports that as an error.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured when the enumerator was built. MoveNext compares the live Count against it to
    /// detect growth or shrinkage. A currentIndex of -1 means no MoveNext has succeeded yet.
    /// </summary>
    private int currentSize;

    public IntermediateArchiveMatchItemVectorEnumerator(IntermediateArchiveMatchItemVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ArchiveMatchItem Current {
      // The checks run in order: an index of -1 means not started, an index past currentSize - 1
      // means finished, and a null currentObject means the last MoveNext failed.
      get {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (ArchiveMatchItem)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
	return Current;
      }
    }

    /// <summary>
    /// Moves forward only if another element exists and Count still equals the size captured at
    /// construction. For example, while enumerating 3 items, an Add after the first step makes
    /// Count 4. The next MoveNext sees 4 != 3, returns false and clears currentObject, so Current
    /// then throws "Collection modified." Each step fetches its element through the indexer.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
	currentObject = collectionRef[currentIndex];
      } else {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the size, so the enumerator is back at its start state even when
    /// this throws. currentSize is not refreshed, so a collection whose size has changed keeps
    /// failing.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the collection itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new empty vector that this wrapper owns. The enumerable constructors chain to this
  /// one.
  /// </summary>
  public IntermediateArchiveMatchItemVector() : this(MainPINVOKE.new_IntermediateArchiveMatchItemVector__SWIG_0(), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other passes through getCPtr, so a null other sends a zero handle to the copy call.
  /// </summary>
  public IntermediateArchiveMatchItemVector(IntermediateArchiveMatchItemVector other) : this(MainPINVOKE.new_IntermediateArchiveMatchItemVector__SWIG_1(IntermediateArchiveMatchItemVector.getCPtr(other)), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    MainPINVOKE.IntermediateArchiveMatchItemVector_Clear(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ArchiveMatchItem x) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_Add(swigCPtr, ArchiveMatchItem.getCPtr(x));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, empty, capacity and reserve back the Count, IsEmpty and Capacity properties.
  /// </summary>
  private uint size() {
    uint ret = MainPINVOKE.IntermediateArchiveMatchItemVector_size(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = MainPINVOKE.IntermediateArchiveMatchItemVector_empty(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = MainPINVOKE.IntermediateArchiveMatchItemVector_capacity(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_reserve(swigCPtr, n);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntermediateArchiveMatchItemVector(int capacity) : this(MainPINVOKE.new_IntermediateArchiveMatchItemVector__SWIG_2(capacity), true) {
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true as the ownership flag of the new ArchiveMatchItem, unlike getitem. CopyTo relies
  /// on this helper.
  /// </summary>
  private ArchiveMatchItem getitemcopy(int index) {
    ArchiveMatchItem ret = new ArchiveMatchItem(MainPINVOKE.IntermediateArchiveMatchItemVector_getitemcopy(swigCPtr, index), true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes false as the ownership flag. The indexer getter, and through it the enumerator, use
  /// this helper.
  /// </summary>
  private ArchiveMatchItem getitem(int index) {
    ArchiveMatchItem ret = new ArchiveMatchItem(MainPINVOKE.IntermediateArchiveMatchItemVector_getitem(swigCPtr, index), false);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ArchiveMatchItem val) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_setitem(swigCPtr, index, ArchiveMatchItem.getCPtr(val));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IntermediateArchiveMatchItemVector values) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_AddRange(swigCPtr, IntermediateArchiveMatchItemVector.getCPtr(values));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the call gives null instead of a wrapper. Otherwise the returned wrapper
  /// owns the new vector.
  /// </summary>
  public IntermediateArchiveMatchItemVector GetRange(int index, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateArchiveMatchItemVector_GetRange(swigCPtr, index, count);
    IntermediateArchiveMatchItemVector ret = (cPtr == IntPtr.Zero) ? null : new IntermediateArchiveMatchItemVector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ArchiveMatchItem x) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_Insert(swigCPtr, index, ArchiveMatchItem.getCPtr(x));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntermediateArchiveMatchItemVector values) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_InsertRange(swigCPtr, index, IntermediateArchiveMatchItemVector.getCPtr(values));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_RemoveAt(swigCPtr, index);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_RemoveRange(swigCPtr, index, count);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no existing vector is involved. The same zero-pointer rule gives null, and
  /// otherwise the returned wrapper owns the new vector.
  /// </summary>
  public static IntermediateArchiveMatchItemVector Repeat(ArchiveMatchItem value, int count) {
    IntPtr cPtr = MainPINVOKE.IntermediateArchiveMatchItemVector_Repeat(ArchiveMatchItem.getCPtr(value), count);
    IntermediateArchiveMatchItemVector ret = (cPtr == IntPtr.Zero) ? null : new IntermediateArchiveMatchItemVector(cPtr, true);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    MainPINVOKE.IntermediateArchiveMatchItemVector_Reverse__SWIG_0(swigCPtr);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntermediateArchiveMatchItemVector values) {
    MainPINVOKE.IntermediateArchiveMatchItemVector_SetRange(swigCPtr, index, IntermediateArchiveMatchItemVector.getCPtr(values));
    if (MainPINVOKE.SWIGPendingException.Pending) throw MainPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the List from ToArray, so it holds getitemcopy results. Later Add or RemoveAt calls on
  /// the vector do not change which items the List contains.
  /// </summary>
  public static implicit operator System.Collections.Generic.List<ArchiveMatchItem>(IntermediateArchiveMatchItemVector container) {
    return new System.Collections.Generic.List<ArchiveMatchItem>(container.ToArray());
  }
}

}
