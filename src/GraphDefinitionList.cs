/*
 * Exposes a native list of graph definitions by index, by id and by enumeration. Each access
 * forwards to a native call followed by a pending-exception check. Enumeration goes through
 * GetVector, which wraps the list's storage as a GraphDefinitionVector without taking ownership,
 * so the items it yields are non-owning GraphDefinition wrappers. GetItem and GetById hand out
 * owning ones instead.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class GraphDefinitionList : SDObject, IGraphDefinitionList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal GraphDefinitionList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.GraphDefinitionList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphDefinitionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphDefinitionList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_GraphDefinitionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual GraphDefinitionVector GetVector() {
    // Ownership is false, so disposing or finalizing the returned vector leaves the native storage
    // alone.
    GraphDefinitionVector ret = new GraphDefinitionVector(csharpbindingsPINVOKE.GraphDefinitionList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.GraphDefinitionList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IGraphDefinition GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionList_GetItem(swigCPtr, index);
    // A zero pointer from the native side comes back as null; any other result is wrapped with
    // ownership true.
    IGraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IGraphDefinition GetById(GraphId id) {
    // The id enum is passed as its int value.
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinitionList_GetById(swigCPtr, (int)id);
    IGraphDefinition ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinition(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool ContainsId(GraphId id) {
    bool ret = csharpbindingsPINVOKE.GraphDefinitionList_ContainsId(swigCPtr, (int)id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // A new non-owning vector is made on each call, and its enumerator snapshots Count, so a
    // change in the list's size during the loop makes MoveNext return false.
    return GetVector().GetEnumerator();
  }

  /// <summary>
  /// The count is read from native code on every access and is not cached.
  /// </summary>
  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
