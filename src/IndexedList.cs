/*
 * Exposes a native list of doubles by count, by position and by enumeration. Each call forwards
 * through swigCPtr and rethrows any pending native exception. Enumeration goes through a
 * doubleVector view from GetVector that does not own the storage, and Dispose deletes this
 * object's native list only when this wrapper owns it.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class IndexedList : SDObject, IIndexedList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal IndexedList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.IndexedList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexedList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexedList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_IndexedList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual doubleVector GetVector() {
    // Ownership false, so disposing the returned doubleVector leaves the list's storage in place.
    doubleVector ret = new doubleVector(csharpbindingsPINVOKE.IndexedList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.IndexedList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The index is unsigned, so a negative value cannot be passed.
  /// </summary>
  public virtual double GetItem(uint index) {
    double ret = csharpbindingsPINVOKE.IndexedList_GetItem(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // A fresh non-owning vector is built on each call, and its enumerator is returned as the
    // untyped IEnumerator.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
