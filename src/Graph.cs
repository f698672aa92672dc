/*
 * Wraps a native graph object behind IGraph. Each member forwards to a native call through
 * swigCPtr, then checks the pending-exception flag and rethrows any exception that call queued.
 * The wrapper keeps its own handle and passes an upcast pointer to the SDObject base, and Dispose
 * releases its own handle before disposing the base.
 */
namespace SolneVan {
using System;
using System.Runtime.InteropServices;

internal class Graph : SDObject, IGraph {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// The base always receives true for ownership of the upcast pointer; only swigCMemOwnDerived
  /// follows cMemoryOwn.
  /// </summary>
  internal Graph(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Graph_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Graph obj) {
    // A null Graph maps to a zero handle, so callers can pass null straight into a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graph() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle is then zeroed, so repeated calls,
      // including the finalizer's, skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Graph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private GraphId _GetId() {
    GraphId ret = (GraphId)csharpbindingsPINVOKE.Graph__GetId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private IParameterList _GetGraphSettings() {
    IntPtr cPtr = csharpbindingsPINVOKE.Graph__GetGraphSettings(swigCPtr);
    // Each read builds a new owning wrapper, and a zero pointer gives null instead of a wrapper.
    IParameterList ret = (cPtr == IntPtr.Zero) ? null : new ParameterList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual void SetDomain(int length, double[] data) {
    // length is passed separately from data, and nothing here compares it with data.Length.
    csharpbindingsPINVOKE.Graph_SetDomain(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CalculatePoints(int length, double[] data) {
    csharpbindingsPINVOKE.Graph_CalculatePoints(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }


  public GraphId Id {
    get {
      return _GetId();
    }
  }

  public IParameterList GraphSettings {
    get {
      return _GetGraphSettings();
    }
  }

}

}
