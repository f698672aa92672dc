/*
 * Wraps a native collection of test boxes. It offers index lookup with GetItem, id lookup with
 * GetById and ContainsId, a Count, and enumeration over the TestBoxVector from GetVector. Items
 * come back as new TestBox wrappers with ownership true, while the vector is wrapped with
 * ownership false.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class TestBoxList : SDObject, ITestBoxList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal TestBoxList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.TestBoxList_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestBoxList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestBoxList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A second Dispose finds the handle zero and skips the native delete, but still calls
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_TestBoxList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual TestBoxVector GetVector() {
    // A new vector wrapper without ownership is made on every call, and enumeration relies on it.
    TestBoxVector ret = new TestBoxVector(csharpbindingsPINVOKE.TestBoxList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.TestBoxList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITestBox GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.TestBoxList_GetItem(swigCPtr, index);
    // Each call wraps the native pointer in a new TestBox, so two lookups of the same entry give
    // distinct managed objects.
    ITestBox ret = (cPtr == IntPtr.Zero) ? null : new TestBox(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITestBox GetById(string id) {
    IntPtr cPtr = csharpbindingsPINVOKE.TestBoxList_GetById(swigCPtr, id);
    // A zero native result becomes null; ContainsId answers the same question as a bool without
    // creating a wrapper.
    ITestBox ret = (cPtr == IntPtr.Zero) ? null : new TestBox(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(string id) {
    bool ret = csharpbindingsPINVOKE.TestBoxList_ContainsId(swigCPtr, id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Count { 
    get {
      return _GetCount();
    } 
  }

  /// <summary>
  /// Enumeration goes through a freshly fetched vector, not through repeated GetItem calls.
  /// </summary>
  public System.Collections.IEnumerator GetEnumerator() {
    return GetVector().GetEnumerator();
  }
}

}
