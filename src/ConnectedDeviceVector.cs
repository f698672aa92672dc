namespace SolneVan {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Read-only view over a native vector of connected devices. It holds only what enumeration needs: Count,
/// the indexer and the enumerator.
/// </summary>
internal class ConnectedDeviceVector : IDisposable, IEnumerable<ConnectedDevice>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal ConnectedDeviceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(ConnectedDeviceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~ConnectedDeviceVector() {
    Dispose();
  }

  /// <summary>
  /// This class has no base pointer, unlike the SDObject wrappers. It frees only its own native
  /// vector, and only when it owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_ConnectedDeviceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConnectedDevice this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<ConnectedDevice> IEnumerable<ConnectedDevice>.GetEnumerator() {
    return new ConnectedDeviceVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ConnectedDeviceVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach on the concrete type binds here and gets the typed enumerator directly. The two
  /// explicit interface versions return the same type.
  /// </summary>
  public ConnectedDeviceVectorEnumerator GetEnumerator() {
    return new ConnectedDeviceVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ConnectedDeviceVectorEnumerator : IEnumerator<ConnectedDevice>, IEnumerator {
    /// <summary>
    /// currentSize is the count when enumeration started. Any later change in size stops MoveNext
    /// and makes Reset throw.
    /// </summary>
    private ConnectedDeviceVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ConnectedDeviceVectorEnumerator(ConnectedDeviceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConnectedDevice Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // After MoveNext returns false at the end, currentIndex stays on the last element and
        // currentObject is null. So this check fires, not the one above.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ConnectedDevice)currentObject;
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
      // Example: with 3 elements, after index 2 the test 3 < 3 fails and the move stops. If an
      // element was added meanwhile, size 4 differs from 3 and the move also stops.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each move reads through the indexer, which makes a native call and a new wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the size check. Even when this throws, the enumerator sits
      // before the first element.
      if (collectionRef.Count != currentSize) { 
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only local state is cleared; the collection is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Returns uint; Count casts it to int.
  /// </summary>
  private uint size() {
    return csharpbindingsPINVOKE.ConnectedDeviceVector_size(swigCPtr);
  }

  private ConnectedDevice getitem(int index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ConnectedDeviceVector_getitem(swigCPtr, index);
    ConnectedDevice ret = (cPtr == IntPtr.Zero) ? null : new ConnectedDevice(cPtr, false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
