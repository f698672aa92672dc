/*
 * Presents a native vector of graph definitions as a .NET collection. Indexing, ranges, insertion,
 * removal, copying and enumeration all forward to native calls through swigCPtr, and most of them
 * then rethrow any pending native exception. Unlike the list wrappers it has no base class, and it
 * owns its native vector only while swigCMemOwn is set, which decides whether Dispose deletes it.
 * The indexer and the enumerator return non-owning element wrappers, while CopyTo, GetRange and
 * Repeat produce owning ones.
 */
namespace SolneVan {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

internal class GraphDefinitionVector : IDisposable, IEnumerable<GraphDefinition>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Used both for vectors this wrapper creates, with ownership true, and for views of storage held
  /// elsewhere, as GraphDefinitionList.GetVector passes false.
  /// </summary>
  internal GraphDefinitionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(GraphDefinitionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~GraphDefinitionVector() {
    Dispose();
  }

  /// <summary>
  /// No base class is disposed here; after the first call the handle is zero, and later calls only
  /// suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_GraphDefinitionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// this() first creates an empty owning native vector, and each element is then added in
  /// enumeration order; the foreach cast throws InvalidCastException for any element that is not a
  /// GraphDefinition.
  /// </summary>
  public GraphDefinitionVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GraphDefinition element in c) {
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
  /// Reads go through getitem and return a wrapper that does not own the element; writes pass the
  /// value's handle to setitem.
  /// </summary>
  public GraphDefinition this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native unsigned capacity is cast to int.
      return (int)capacity();
    }
    set {
      // Shrinking below the element count is refused: with 5 elements, setting 3 throws, while
      // setting 10 calls reserve(10).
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

  public void CopyTo(GraphDefinition[] array) {
    // Copies every element, starting at array[0].
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GraphDefinition[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, GraphDefinition[] array, int arrayIndex, int count) {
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
    // Bounds example: with Count 4, index 2 and count 3, 2+3=5 exceeds 4, so the call throws
    // before anything is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, which wraps an owning copy of each element, while the
    // indexer uses getitem, which refers to the element in place.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }


  /// <summary>
  /// Both interface forms return the same enumerator type as the public GetEnumerator, which
  /// foreach binds to when the variable is typed as GraphDefinitionVector.
  /// </summary>
  IEnumerator<GraphDefinition> IEnumerable<GraphDefinition>.GetEnumerator() {
    return new GraphDefinitionVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GraphDefinitionVectorEnumerator(this);
  }

  public GraphDefinitionVectorEnumerator GetEnumerator() {
    return new GraphDefinitionVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class GraphDefinitionVectorEnumerator : IEnumerator<GraphDefinition>, IEnumerator {
    private GraphDefinitionVector collectionRef;
    /// <summary>
    /// A value of -1 means enumeration has not started or has been reset.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext and is null otherwise, which
    /// Current relies on.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was made; MoveNext stops once the live Count differs, and
    /// this is how resizing is detected.
    /// </summary>
    private int currentSize;

    public GraphDefinitionVectorEnumerator(GraphDefinitionVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public GraphDefinition Current {
      get {
        // Before the first MoveNext, and after a MoveNext that returned false, Current throws
        // because the index is -1 or currentObject is null.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (GraphDefinition)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with currentSize 3, successive calls move to 0, 1 and 2, and the fourth returns
      // false. If an Add makes Count 4 mid-loop, the next call returns false because 4 differs
      // from 3.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches through the indexer, so every Current is a fresh non-owning wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so even when Reset throws, the enumerator
      // is back before the first element and still holds the old snapshot size.
      if (collectionRef.Count != currentSize) { 
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only the position is reset; the collection itself is not disposed.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    csharpbindingsPINVOKE.GraphDefinitionVector_Clear(swigCPtr);
  }

  public void Add(GraphDefinition x) {
    // A null x is sent as a zero handle through getCPtr.
    csharpbindingsPINVOKE.GraphDefinitionVector_Add(swigCPtr, GraphDefinition.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return csharpbindingsPINVOKE.GraphDefinitionVector_size(swigCPtr);
  }

  private uint capacity() {
    return csharpbindingsPINVOKE.GraphDefinitionVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    csharpbindingsPINVOKE.GraphDefinitionVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates a new empty native vector that this wrapper owns.
  /// </summary>
  public GraphDefinitionVector() : this(csharpbindingsPINVOKE.new_GraphDefinitionVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side builds a separate vector from other, and the new wrapper owns it.
  /// </summary>
  public GraphDefinitionVector(GraphDefinitionVector other) : this(csharpbindingsPINVOKE.new_GraphDefinitionVector__SWIG_1(GraphDefinitionVector.getCPtr(other)), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphDefinitionVector(int capacity) : this(csharpbindingsPINVOKE.new_GraphDefinitionVector__SWIG_2(capacity), true) {
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private GraphDefinition getitemcopy(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionVector_getitemcopy(swigCPtr, index);
    // Ownership true: the wrapper deletes its copy when disposed or finalized, independently of
    // the vector.
    GraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private GraphDefinition getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionVector_getitem(swigCPtr, index);
    // Ownership false: disposing this wrapper never deletes the element.
    GraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GraphDefinition val) {
    csharpbindingsPINVOKE.GraphDefinitionVector_setitem(swigCPtr, index, GraphDefinition.getCPtr(val));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GraphDefinitionVector values) {
    csharpbindingsPINVOKE.GraphDefinitionVector_AddRange(swigCPtr, GraphDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphDefinitionVector GetRange(int index, int count) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionVector_GetRange(swigCPtr, index, count);
    // The range comes back as a new vector owned by the returned wrapper, or null for a zero
    // pointer.
    GraphDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinitionVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GraphDefinition x) {
    csharpbindingsPINVOKE.GraphDefinitionVector_Insert(swigCPtr, index, GraphDefinition.getCPtr(x));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GraphDefinitionVector values) {
    csharpbindingsPINVOKE.GraphDefinitionVector_InsertRange(swigCPtr, index, GraphDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    csharpbindingsPINVOKE.GraphDefinitionVector_RemoveAt(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    csharpbindingsPINVOKE.GraphDefinitionVector_RemoveRange(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GraphDefinitionVector Repeat(GraphDefinition value, int count) {
    // Static: no existing vector is involved, and the result is owned by the returned wrapper.
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionVector_Repeat(GraphDefinition.getCPtr(value), count);
    GraphDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinitionVector(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    csharpbindingsPINVOKE.GraphDefinitionVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    csharpbindingsPINVOKE.GraphDefinitionVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GraphDefinitionVector values) {
    csharpbindingsPINVOKE.GraphDefinitionVector_SetRange(swigCPtr, index, GraphDefinitionVector.getCPtr(values));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
