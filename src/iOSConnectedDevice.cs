/*
 * Wraps a native device pointer and reads its name and id through native calls, rethrowing any
 * exception the native side left pending. The base object always gets the upcast pointer with
 * ownership true. This class deletes its own pointer on Dispose only when cMemoryOwn was true.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native iOS connected device.
/// </summary>
internal class iOSConnectedDevice : SDObject, IiOSConnectedDevice {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal iOSConnectedDevice(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.iOSConnectedDevice_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSConnectedDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSConnectedDevice() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the native delete and the handle is then zeroed, so a
          // second Dispose, whether from the finalizer or a caller, skips the delete.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_iOSConnectedDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.iOSConnectedDevice__GetName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetId() {
    string ret = csharpbindingsPINVOKE.iOSConnectedDevice__GetId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Name { get { return _GetName(); } }
  public string Id { get { return _GetId(); } }
}

}
