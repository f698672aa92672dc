/*
 * Wraps a native device list: Count and GetItem each make a native call, while enumeration goes
 * through a vector view from GetVector. Disposal matches the device wrapper: the base gets the
 * upcast pointer with ownership true, and the list's own pointer is deleted only when cMemoryOwn
 * was true.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class iOSConnectedDeviceList : SDObject, IiOSConnectedDeviceList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal iOSConnectedDeviceList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.iOSConnectedDeviceList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSConnectedDeviceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSConnectedDeviceList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_iOSConnectedDeviceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual iOSConnectedDeviceVector GetVector() {
    // Passing false means disposing the returned vector never deletes the native vector.
    iOSConnectedDeviceVector ret = new iOSConnectedDeviceVector(csharpbindingsPINVOKE.iOSConnectedDeviceList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    // Count is not cached; every read of Count makes this native call.
    int ret = csharpbindingsPINVOKE.iOSConnectedDeviceList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IiOSConnectedDevice GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.iOSConnectedDeviceList_GetItem(swigCPtr, index);
    // Each call builds a new wrapper that owns its pointer, unlike the vector's indexer, which
    // passes false; a zero pointer gives null.
    IiOSConnectedDevice ret = (cPtr == IntPtr.Zero) ? null : new iOSConnectedDevice(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEnumerator GetEnumerator() {
    // A new vector view is fetched on every call, so foreach yields the vector's non-owning
    // iOSConnectedDevice items rather than GetItem's owning ones.
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
