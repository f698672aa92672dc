/*
 * Presents native connected devices in two ways. Count and GetItem query the list directly, while
 * foreach goes through a ConnectedDeviceVector taken fresh from GetVector on each GetEnumerator
 * call. Items reached through GetItem and through enumeration differ in ownership, and the same
 * device can be wrapped more than once.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class ConnectedDeviceList : SDObject, IConnectedDeviceList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal ConnectedDeviceList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ConnectedDeviceList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectedDeviceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectedDeviceList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ConnectedDeviceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ConnectedDeviceVector GetVector() {
    // Wrapped with ownership false, so disposing the vector never deletes the native vector behind
    // it.
    ConnectedDeviceVector ret = new ConnectedDeviceVector(csharpbindingsPINVOKE.ConnectedDeviceList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ConnectedDeviceList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IConnectedDevice GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ConnectedDeviceList_GetItem(swigCPtr, index);
    // Each call creates a new owning ConnectedDevice, so reading the same index twice gives two
    // separate wrappers.
    IConnectedDevice ret = (cPtr == IntPtr.Zero) ? null : new ConnectedDevice(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    return GetVector().GetEnumerator();
  }

  /// <summary>
  /// Comes from the list's own native count, not from the vector that enumeration uses.
  /// </summary>
  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
