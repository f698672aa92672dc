namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native event queue. GetEvent takes the next event and Exit releases any waiting
/// reader.
/// </summary>
internal class EventHandler : SDObject, IEventHandler {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal EventHandler(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.EventHandler_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EventHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventHandler() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_EventHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call returns a new owning Event wrapper, or null for a zero pointer.
  /// </summary>
  public virtual IEvent GetEvent() {
    IntPtr cPtr = csharpbindingsPINVOKE.EventHandler_GetEvent(swigCPtr);
    IEvent ret = (cPtr == IntPtr.Zero) ? null : new Event(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Exit() {
    csharpbindingsPINVOKE.EventHandler_Exit(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
