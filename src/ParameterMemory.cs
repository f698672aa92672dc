/*
 * Wraps a native parameter-memory object whose only exposed data is its parameter list, using the
 * same handle, ownership and Dispose scheme as the other parameter wrappers. Reading Parameters
 * calls the native side each time and rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {

internal class ParameterMemory : SDObject, IParameterMemory {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ParameterMemory(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ParameterMemory_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterMemory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterMemory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ParameterMemory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private IParameterList _GetParameters() {
    IntPtr cPtr = csharpbindingsPINVOKE.ParameterMemory__GetParameters(swigCPtr);
    // A zero pointer gives null; otherwise a new owning ParameterList wrapper is made on each read
    // of Parameters.
    IParameterList ret = (cPtr == IntPtr.Zero) ? null : new ParameterList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IParameterList Parameters {
    get {
      return _GetParameters();
    }
  }
}

}
