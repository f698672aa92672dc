/*
 * Wraps a native list of scan results. It exposes the size through Count, single entries as
 * AdvertisementData wrappers through GetItem, and enumeration through the AdvertisementDataVector
 * returned by GetVector. Disposal deletes the native list only while the ownership flag is set,
 * and each native call is followed by a pending-exception check.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class ScanList : SDObject, IScanList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ScanList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ScanList_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScanList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScanList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ScanList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual AdvertisementDataVector GetVector() {
    // The vector is wrapped with ownership false, unlike GetItem results, so ownership of the
    // vector is not passed to the returned wrapper; each call creates a new wrapper.
    AdvertisementDataVector ret = new AdvertisementDataVector(csharpbindingsPINVOKE.ScanList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ScanList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdvertisementData GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.ScanList_GetItem(swigCPtr, index);
    // index is unsigned and forwarded without a check here; a zero native result becomes null, and
    // anything else becomes a new owning AdvertisementData.
    IAdvertisementData ret = (cPtr == IntPtr.Zero) ? null : new AdvertisementData(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Count { 
    get {
      return _GetCount();
    } 
  }

  /// <summary>
  /// Each enumeration fetches a fresh vector through GetVector and returns that vector's
  /// enumerator, so foreach over the list walks the vector's elements.
  /// </summary>
  public System.Collections.IEnumerator GetEnumerator() {
    return GetVector().GetEnumerator();
  }
}

}
