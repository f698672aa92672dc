/*
 * Wraps a native list of transducer models. An entry is found either by position or by the pair of
 * a string id and a TransducerModelType. Each method maps to one native function, and a pending
 * SWIGPendingException is rethrown afterwards so native errors reach managed callers as
 * exceptions. Enumeration borrows a non-owning vector view from the list, while GetItem and
 * GetByIdAndType return TransducerModel wrappers created as owners.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class TransducerModelList : SDObject, ITransducerModelList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// The base always takes ownership of the upcast pointer; swigCMemOwnDerived alone decides
  /// whether this class deletes the native list.
  /// </summary>
  internal TransducerModelList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.TransducerModelList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransducerModelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TransducerModelList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before deleting keeps a repeated Dispose, for example from the
          // finalizer, from freeing the list twice.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_TransducerModelList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual TransducerModelVector GetVector() {
    // Made non-owning, so disposing the returned vector leaves the native vector in place.
    TransducerModelVector ret = new TransducerModelVector(csharpbindingsPINVOKE.TransducerModelList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.TransducerModelList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual ITransducerModel GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.TransducerModelList_GetItem(swigCPtr, index);
    // Every call builds a fresh owning wrapper, so two calls with the same index give two distinct
    // objects.
    ITransducerModel ret = (cPtr == IntPtr.Zero) ? null : new TransducerModel(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual ITransducerModel GetByIdAndType(string id, TransducerModelType type) {
    // TransducerModelType is passed as its integer value. A zero pointer from native code gives
    // null rather than an exception.
    IntPtr cPtr = csharpbindingsPINVOKE.TransducerModelList_GetByIdAndType(swigCPtr, id, (int)type);
    ITransducerModel ret = (cPtr == IntPtr.Zero) ? null : new TransducerModel(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Takes the same id and type pair as GetByIdAndType, with the type sent as its integer value, so
  /// it can be called first to learn whether a lookup will find a model.
  /// </summary>
  public virtual bool Contains(string id, TransducerModelType type) {
    bool ret = csharpbindingsPINVOKE.TransducerModelList_Contains(swigCPtr, id, (int)type);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // The vector enumerator records Count at creation and stops early if the native size changes
    // mid-loop.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      // Asks native code each time; the value is not cached.
      return _GetCount();
    }
  }

}

}
