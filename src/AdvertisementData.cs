/*
 * Exposes the name, id and manufacturing data string of one scanned device, fetching each from
 * native code on every property read with nothing cached. The base part holds the upcast pointer
 * and this class holds the derived pointer; Dispose releases the derived one before calling
 * base.Dispose.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native advertisement data of one device found by a wireless scan.
/// </summary>
internal class AdvertisementData : SDObject, IAdvertisementData {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets ownership true for the upcast pointer; cMemoryOwn decides only whether
  /// Dispose deletes the derived pointer.
  /// </summary>
  internal AdvertisementData(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.AdvertisementData_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AdvertisementData obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdvertisementData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_AdvertisementData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.AdvertisementData__GetName(swigCPtr);
    // The native call leaves any error as a pending exception, which is thrown here after the call
    // returns, and the string is discarded.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetId() {
    string ret = csharpbindingsPINVOKE.AdvertisementData__GetId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetManufacturingData() {
    string ret = csharpbindingsPINVOKE.AdvertisementData__GetManufacturingData(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Name { get { return _GetName(); } }
  public string Id { get { return _GetId(); } }
  public string ManufacturingData { get { return _GetManufacturingData(); } }
}

}
