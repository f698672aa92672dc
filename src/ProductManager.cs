/*
 * Wraps a native product manager object behind IProductManager, forwarding each call through
 * csharpbindingsPINVOKE with the held native pointer. Native pointers that come back are turned
 * into managed wrappers such as Library, CommunicationAdaptor, AsyncResult and ScanList. A
 * native-side failure is recorded as a pending exception, which each method checks after its call
 * and rethrows in managed code. Instances come from the static GetInstance, and the wrapper keeps
 * its native pointer until Dispose releases it, whether called directly or from the finalizer.
 * Wireless scanning is split in two: the AsyncResult from BeginScanForWirelessDevices must be
 * handed back to EndScanForWirelessDevices to obtain the ScanList.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

public class ProductManager : SDObject, IProductManager {
  /// <summary>
  /// Native pointer for this derived type; the base SDObject receives a separately upcast pointer,
  /// so each level of the hierarchy holds its own handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object on Dispose; Dispose clears it before the
  /// delete, so the delete runs at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership true for the upcast pointer, while the derived ownership
  /// follows cMemoryOwn.
  /// </summary>
  internal ProductManager(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ProductManager_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductManager obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the object is collected without Dispose, the finalizer runs the same Dispose path, so the
  /// native object is still released.
  /// </summary>
  ~ProductManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // On a second call the handle is already zero, so the delete is skipped, but base.Dispose
      // still runs every time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the native delete, so a re-entrant or repeated call cannot
          // delete the same object twice.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ProductManager(swigCPtr);
        }
        // Zeroing the handle makes later calls see an empty handle rather than the pointer that
        // was just deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the object is removed from finalization so it is not disposed
      // again at collection.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private uint _GetVersion() {
    uint ret = csharpbindingsPINVOKE.ProductManager__GetVersion(swigCPtr);
    // Each wrapper checks for a pending native exception after the call and rethrows it; in that
    // case the value read here is discarded.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetBLEDriverPath() {
    string ret = csharpbindingsPINVOKE.ProductManager__GetBLEDriverPath(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetBLEDriverPath(string value) {
    csharpbindingsPINVOKE.ProductManager__SetBLEDriverPath(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ILibrary LoadLibraryFromFile(string path) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_LoadLibraryFromFile(swigCPtr, path);
    // A zero native pointer becomes null rather than an exception; a non-zero one is wrapped with
    // ownership true, handing the native object to the returned Library.
    ILibrary ret = (cPtr == IntPtr.Zero) ? null : new Library(cPtr, true);
    // The wrapper is built before this check, so if an exception is thrown the new wrapper is
    // dropped and left to its finalizer.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICommunicationAdaptor CreateCommunicationInterface(string interface_name, CommunicationPort port, string interface_options) {
    // The CommunicationPort enum is sent to native code as its integer value.
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_CreateCommunicationInterface(swigCPtr, interface_name, (int)port, interface_options);
    ICommunicationAdaptor ret = (cPtr == IntPtr.Zero) ? null : new CommunicationAdaptor(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAsyncResult BeginScanForWirelessDevices(WirelessProgrammerType interface_name, string com_port, CommunicationPort port, string interface_options, bool clear_bond_table) {
    // Despite its name, interface_name is a WirelessProgrammerType enum and, like port, travels as
    // its integer value.
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_BeginScanForWirelessDevices(swigCPtr, (int)interface_name, com_port, (int)port, interface_options, clear_bond_table);
    IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IScanList EndScanForWirelessDevices(IAsyncResult async) {
    // async must be null or the AsyncResult returned by BeginScanForWirelessDevices; null is sent
    // as a zero handle, and any other IAsyncResult implementation fails the cast with
    // InvalidCastException.
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_EndScanForWirelessDevices(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
    IScanList ret = (cPtr == IntPtr.Zero) ? null : new ScanList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetErrorString(int errorCode) {
    string ret = csharpbindingsPINVOKE.ProductManager_GetErrorString(swigCPtr, errorCode);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetDetailedErrorString(int errorCode) {
    string ret = csharpbindingsPINVOKE.ProductManager_GetDetailedErrorString(swigCPtr, errorCode);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetDetailedErrorStringFromName(string errorName) {
    string ret = csharpbindingsPINVOKE.ProductManager_GetDetailedErrorStringFromName(swigCPtr, errorName);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetErrorCodeFromName(string errorName) {
    int ret = csharpbindingsPINVOKE.ProductManager_GetErrorCodeFromName(swigCPtr, errorName);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is forwarded to native code without a range check here; GetCommunicationInterfaceCount
  /// gives the count to iterate against.
  /// </summary>
  public virtual string GetCommunicationInterfaceString(int index) {
    string ret = csharpbindingsPINVOKE.ProductManager_GetCommunicationInterfaceString(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetCommunicationInterfaceCount() {
    int ret = csharpbindingsPINVOKE.ProductManager_GetCommunicationInterfaceCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IManufacturing GetManufacturing() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_GetManufacturing(swigCPtr);
    IManufacturing ret = (cPtr == IntPtr.Zero) ? null : new Manufacturing(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICommunicationAdaptor CreateWirelessCommunicationInterface(string uuid) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_CreateWirelessCommunicationInterface(swigCPtr, uuid);
    ICommunicationAdaptor ret = (cPtr == IntPtr.Zero) ? null : new CommunicationAdaptor(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads through to native code on every access; nothing is cached in managed code.
  /// </summary>
  public uint Version { 
    get {
      return _GetVersion();
    } 
  }

  public virtual IEventHandler GetEventHandler() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_GetEventHandler(swigCPtr);
    IEventHandler ret = (cPtr == IntPtr.Zero) ? null : new EventHandler(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IWirelessControl GetWirelessControl() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_GetWirelessControl(swigCPtr);
    IWirelessControl ret = (cPtr == IntPtr.Zero) ? null : new WirelessControl(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IiOSConnectedDeviceList iOSGetConnectedDevices() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_iOSGetConnectedDevices(swigCPtr);
    IiOSConnectedDeviceList ret = (cPtr == IntPtr.Zero) ? null : new iOSConnectedDeviceList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectedDeviceList WirelessGetConnectedDevices() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_WirelessGetConnectedDevices(swigCPtr);
    IConnectedDeviceList ret = (cPtr == IntPtr.Zero) ? null : new ConnectedDeviceList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry point; each call wraps the returned pointer in a new ProductManager with
  /// ownership true, so two calls yield two distinct managed objects.
  /// </summary>
  public static IProductManager GetInstance() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductManager_GetInstance();
    IProductManager ret = (cPtr == IntPtr.Zero) ? null : new ProductManager(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both accessors forward straight to native code, and the setter passes value as given.
  /// </summary>
  public string BLEDriverPath {
    set {
      _SetBLEDriverPath(value);
    } 
    get {
      return _GetBLEDriverPath();
    }
  }
}

}
