/*
 * Wraps a native graph definition and exposes its id and a factory for graphs; each member
 * forwards to a native call and rethrows any exception the call left pending. Release follows the
 * same two-handle pattern as Graph, deleting its own native object only when it owns it.
 */
namespace SolneVan {
using System;
using System.Runtime.InteropServices;

internal class GraphDefinition : SDObject, IGraphDefinition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal GraphDefinition(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.GraphDefinition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphDefinition() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Later Dispose calls find a zero handle, so they only repeat the finalizer suppression and
      // the base disposal.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_GraphDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private GraphId _GetId() {
    GraphId ret = (GraphId)csharpbindingsPINVOKE.GraphDefinition__GetId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IGraph CreateGraph() {
    IntPtr cPtr = csharpbindingsPINVOKE.GraphDefinition_CreateGraph(swigCPtr);
    // The new Graph is built with ownership true, so disposing or finalizing it deletes the native
    // graph; a zero pointer yields null.
    IGraph ret = (cPtr == IntPtr.Zero) ? null : new Graph(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public GraphId Id {
    get {
      return _GetId();
    }
  }

}

}
