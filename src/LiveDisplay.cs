/*
 * Wraps one native live-display object so managed code can read its name and type, call Read, and
 * start or stop it, each through csharpbindingsPINVOKE. After every native call a pending
 * exception recorded during that call is rethrown in managed code. Dispose, run directly or by the
 * finalizer, deletes the native object only when this wrapper owns it, then hands on to the
 * SDObject base.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class LiveDisplay : SDObject, ILiveDisplay {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true for the pointer returned by the upcast call, while
  /// this class's own flag follows cMemoryOwn.
  /// </summary>
  internal LiveDisplay(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.LiveDisplay_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LiveDisplay obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LiveDisplay() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before deleting, and zeroing the handle afterwards, makes any later
          // Dispose call skip the delete.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_LiveDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.LiveDisplay__GetName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LiveDisplayType _GetType() {
    // The native int is cast without a check, so a value with no named member comes back as an
    // unnamed enum value.
    LiveDisplayType ret = (LiveDisplayType)csharpbindingsPINVOKE.LiveDisplay__GetType(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Read() {
    string ret = csharpbindingsPINVOKE.LiveDisplay_Read(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Start() {
    csharpbindingsPINVOKE.LiveDisplay_Start(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Stop() {
    csharpbindingsPINVOKE.LiveDisplay_Stop(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name { get { return _GetName(); } }
  public LiveDisplayType Type { get { return _GetType(); } }
}
}
