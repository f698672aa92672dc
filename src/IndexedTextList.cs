/*
 * Gives indexed and enumerable access to a native list of strings. Count, GetItem and GetVector
 * each make one native call and then rethrow any exception that call left pending. GetEnumerator
 * walks a stringVector that refers to the list's storage without owning it, while Dispose deletes
 * the native list only if this wrapper was created as its owner.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class IndexedTextList : SDObject, IIndexedTextList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal IndexedTextList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.IndexedTextList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexedTextList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexedTextList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_IndexedTextList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual stringVector GetVector() {
    // The stringVector is created with ownership false, so its Dispose or finalizer does not
    // delete the list's storage.
    stringVector ret = new stringVector(csharpbindingsPINVOKE.IndexedTextList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.IndexedTextList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual string GetItem(uint index) {
    // Each call fetches the string from native code, and nothing is cached on this side.
    string ret = csharpbindingsPINVOKE.IndexedTextList_GetItem(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // Calls GetVector each time, so every enumeration uses its own non-owning view.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
