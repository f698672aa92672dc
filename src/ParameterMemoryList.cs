/*
 * Wraps a native list of parameter-memory objects, with the same handle, ownership and Dispose
 * scheme as the parameter list. GetItem looks up by unsigned index and wraps a non-zero result in
 * a new owning ParameterMemory, or returns null for a zero pointer. Count is read from the native
 * side on each access, and enumeration goes through a vector fetched by GetVector.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {

internal class ParameterMemoryList : SDObject, IParameterMemoryList, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ParameterMemoryList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterMemoryList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterMemoryList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterMemoryList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterMemoryList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ParameterMemoryVector GetVector() {
    // false is passed for ownership, so this vector wrapper is not the owner of its native vector.
    ParameterMemoryVector ret = new ParameterMemoryVector(csharpbindingsPINVOKE.ParameterMemoryList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ParameterMemoryList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IParameterMemory GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemoryList_GetItem(swigCPtr, index);
    // Each call builds a new owning wrapper, so repeated calls with one index return distinct
    // objects.
    IParameterMemory ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemory(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.IEnumerator GetEnumerator() {
    // A new vector wrapper is fetched for each enumeration.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }
}

}
