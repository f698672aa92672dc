/*
 * Wraps a native list of parameters for managed code, with the same two-handle, ownership and
 * Dispose scheme as the single parameter wrapper. Lookups by index or id call the native side and
 * wrap any non-zero result in a new owning Parameter, while a zero pointer gives null. Count is
 * read from the native side on each access. Enumeration goes through GetVector, so foreach walks
 * the native vector instead of calling GetItem.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {

internal class ParameterList : SDObject, IParameterList, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ParameterList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ParameterVector GetVector() {
    // Passes false for ownership, so this vector wrapper is not the owner of the native vector it
    // refers to.
    ParameterVector ret = new ParameterVector(csharpbindingsPINVOKE.ParameterList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ParameterList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IParameter GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterList_GetItem(swigCPtr, index);
    // index is unsigned. A zero pointer becomes null and any other becomes a new owning Parameter,
    // so two calls with the same index return two separate wrappers.
    IParameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IParameter GetById(string id) {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterList_GetById(swigCPtr, id);
    // A zero pointer from the native lookup becomes null, as in GetItem; ContainsId answers the
    // same question without building a wrapper.
    IParameter ret = (cPtr == IntPtr.Zero) ? null : new Parameter(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(string id) {
    bool ret = csharpbindingsPINVOKE.ParameterList_ContainsId(swigCPtr, id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.IEnumerator GetEnumerator() {
    // Every enumeration fetches a fresh vector wrapper and enumerates that.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }
}

}
