/*
 * Gives managed code the kind and text payload of one native event; both properties call into the
 * native object on every read, with no caching in this wrapper. The base class is handed an upcast
 * pointer always marked as owned. This class keeps the original pointer and its own ownership
 * flag, so Dispose deletes its native part first and then disposes the base.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native event taken from an EventHandler queue.
/// </summary>
internal class Event : SDObject, IEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before delete_Event, so a later Dispose call finds it false and never deletes the
  /// native event twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal Event(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Event_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Event obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Event() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Event(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private EventType _GetType() {
    // The native int is cast back to EventType.
    EventType ret = (EventType)csharpbindingsPINVOKE.Event__GetType(swigCPtr);
    // A native exception left pending by the call is thrown here, and ret is discarded.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetData() {
    string ret = csharpbindingsPINVOKE.Event__GetData(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventType Type { get { return _GetType(); } }
  public string Data { get { return _GetData(); } }
}

}
