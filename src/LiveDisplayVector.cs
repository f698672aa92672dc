/*
 * Presents a native vector of LiveDisplay elements as a managed list: indexing, capacity, copying,
 * range edits, reversal and enumeration each forward to csharpbindingsPINVOKE, and most rethrow
 * any pending exception afterwards. Elements read through the indexer or an enumerator are
 * wrappers that refer to the element in place without owning it, while CopyTo fills arrays with
 * owned copies from getitemcopy. The nested enumerator records the count when created and stops or
 * throws once the count changes. Whether Dispose deletes the native vector depends on the
 * ownership flag set at construction.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class LiveDisplayVector : IDisposable, global::System.Collections.Generic.IEnumerable<LiveDisplay>, global::System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose clears this before deleting, so the native vector is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal LiveDisplayVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LiveDisplayVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LiveDisplayVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_LiveDisplayVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from a new empty owned vector and appends each element; foreach casts every element
    /// to LiveDisplay, so any other element type throws InvalidCastException part-way, after the
    /// earlier elements were already added.
    /// </summary>
    public LiveDisplayVector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (LiveDisplay element in c) {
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
    /// The getter builds a new wrapper on every read, so two reads of one index return different
    /// managed objects; each refers to the element in place and does not own it.
    /// </summary>
    public LiveDisplay this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        // Native size and capacity are unsigned; the casts to int here and in Count are unchecked
        // conversions.
        return (int)capacity();
      }
      set {
        // Capacity below the current count is rejected: with 4 elements, setting 3 throws, while 4
        // or more goes to reserve.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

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

    public void CopyTo(LiveDisplay[] array)
    {
      // Both short overloads copy the whole vector starting at element 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(LiveDisplay[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, LiveDisplay[] array, int arrayIndex, int count)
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
      // Both sides are bounded: with Count 5, index 2 and count 3 pass since 2+3 is 5, while count
      // 4 throws since 6 exceeds 5; arrayIndex+count is tested against array.Length the same way.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot gets a new owning copy from getitemcopy, not the non-owning wrapper the indexer
      // gives.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    global::System.Collections.Generic.IEnumerator<LiveDisplay> global::System.Collections.Generic.IEnumerable<LiveDisplay>.GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

    /// <summary>
    /// This public overload lets foreach bind to the concrete enumerator type rather than the
    /// interface.
    /// </summary>
    public LiveDisplayVectorEnumerator GetEnumerator() {
      return new LiveDisplayVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class LiveDisplayVectorEnumerator : global::System.Collections.Generic.IEnumerator<LiveDisplay>, global::System.Collections.IEnumerator
  {
    private LiveDisplayVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Null before the first move and after a failed one; Current treats null as an error.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction; MoveNext and Reset compare the live count against it to detect
    /// size changes.
    /// </summary>
    private int currentSize;

    public LiveDisplayVectorEnumerator(LiveDisplayVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LiveDisplay Current {
      get {
	// Checks run in order: not started when the index is -1, past the recorded size, then a null
	// current object, which also covers a null returned by the indexer for a zero pointer.
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (LiveDisplay)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A move succeeds only while the next index is below the live count and that count still
      // equals the recorded one; with 3 elements, if one is added mid-loop the count becomes 4 and
      // every later MoveNext returns false rather than throwing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
        // Goes through the indexer, so each step creates a new wrapper that does not own its element.
        currentObject = collectionRef[currentIndex];
      } else {
        // On failure currentIndex is left as it was; only the current object is dropped.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The fields are reset before the check, so the enumerator is rewound even when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only clears local state; the collection and its native vector are left untouched.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    // Unlike most members, Clear and the one-argument Reverse do not check for a pending
    // exception.
    csharpbindingsPINVOKE.LiveDisplayVector_Clear(swigCPtr);
  }

  public void Add(LiveDisplay x) {
    // A null element is passed as a zero handle through getCPtr.
    csharpbindingsPINVOKE.LiveDisplayVector_Add(swigCPtr, LiveDisplay.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return csharpbindingsPINVOKE.LiveDisplayVector_size(swigCPtr);
  }

  private uint capacity() {
    return csharpbindingsPINVOKE.LiveDisplayVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    csharpbindingsPINVOKE.LiveDisplayVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// The three public constructors each wrap a newly created native vector with ownership true:
  /// empty, copied from other, or with the given initial capacity.
  /// </summary>
  public LiveDisplayVector() : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_0(), true) {
  }

  public LiveDisplayVector(LiveDisplayVector other) : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_1(LiveDisplayVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public LiveDisplayVector(int capacity) : this(csharpbindingsPINVOKE.new_LiveDisplayVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getitem, the result is a copy wrapped with ownership and freed by its own Dispose or finalizer.
  /// </summary>
  private LiveDisplay getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_getitemcopy(swigCPtr, index);
    LiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LiveDisplay getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_getitem(swigCPtr, index);
    // Ownership false: disposing the returned wrapper leaves the element in the vector.
    LiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LiveDisplay val) {
    // Only the native handle of val is passed; the managed wrapper keeps its own ownership flag.
    csharpbindingsPINVOKE.LiveDisplayVector_setitem(swigCPtr, index, LiveDisplay.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_AddRange(swigCPtr, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public LiveDisplayVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_GetRange(swigCPtr, index, count);
    // Returns a new owning vector, or null for a zero pointer, which the caller should dispose.
    LiveDisplayVector ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LiveDisplay x) {
    // Insert, RemoveAt and the range methods pass their indexes and counts with no managed bounds
    // check; any error surfaces only through the pending-exception check after the call.
    csharpbindingsPINVOKE.LiveDisplayVector_Insert(swigCPtr, index, LiveDisplay.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_InsertRange(swigCPtr, index, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.LiveDisplayVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.LiveDisplayVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LiveDisplayVector Repeat(LiveDisplay value, int count) {
    // Static: builds a new owning vector holding count repetitions of value, with no existing
    // vector involved.
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayVector_Repeat(LiveDisplay.getCPtr(value), count);
    LiveDisplayVector ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    csharpbindingsPINVOKE.LiveDisplayVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.LiveDisplayVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LiveDisplayVector values) {
    csharpbindingsPINVOKE.LiveDisplayVector_SetRange(swigCPtr, index, LiveDisplayVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
