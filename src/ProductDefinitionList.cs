/*
 * Wraps a native list of product definitions. Lookups by position or id and the count each make
 * one native call, and enumeration goes through a vector view taken from the list. After every
 * native call a pending SWIGPendingException is rethrown, so a native error surfaces as a managed
 * exception from the same method. Dispose deletes the native list only when this wrapper was
 * created as its owner.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class ProductDefinitionList : SDObject, IProductDefinitionList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// The base always gets ownership of the pointer converted by
  /// ProductDefinitionList_SWIGSmartPtrUpcast; whether this class deletes the list itself is
  /// tracked separately in swigCMemOwnDerived.
  /// </summary>
  internal ProductDefinitionList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ProductDefinitionList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductDefinitionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProductDefinitionList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before deleting means a second Dispose, such as the finalizer after
          // an explicit call, never deletes the list twice.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ProductDefinitionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ProductDefinitionVector GetVector() {
    // The vector wrapper is made non-owning, so disposing it leaves the native vector alone.
    ProductDefinitionVector ret = new ProductDefinitionVector(csharpbindingsPINVOKE.ProductDefinitionList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ProductDefinitionList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IProductDefinition GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionList_GetItem(swigCPtr, index);
    // Each call builds a new wrapper marked as owner, so two calls with the same index give two
    // distinct objects.
    IProductDefinition ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IProductDefinition GetById(int id) {
    // Call ContainsId first; what native code returns for a missing id is up to it. A zero pointer
    // gives null.
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinitionList_GetById(swigCPtr, id);
    IProductDefinition ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool ContainsId(int id) {
    bool ret = csharpbindingsPINVOKE.ProductDefinitionList_ContainsId(swigCPtr, id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // The vector's enumerator records Count when it is created and stops early if the native size
    // changes during the loop.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
