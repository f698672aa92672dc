/*
 * Wraps a native device-information object and exposes its fields as read-only properties, each of
 * which makes a P/Invoke call on every read. The same native object is tracked twice: the base
 * SDObject gets the pointer returned by the upcast call, while this class keeps the raw pointer
 * with its own ownership flag. After each native call, any pending native exception is rethrown as
 * a managed one. Dispose releases this class's pointer first and then calls the base Dispose.
 */
namespace SolneVan {

using global::System;
using global::System.Runtime.InteropServices;

internal class DeviceInfo : SDObject, IDeviceInfo {
  /// <summary>
  /// Raw native pointer passed to every getter. HandleRef keeps this wrapper reachable while a
  /// native call that uses it is running. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It follows the cMemoryOwn argument,
  /// unlike the base, which always receives true.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership fixed to true, whatever cMemoryOwn is. Only
  /// the derived flag depends on the caller.
  /// </summary>
  internal DeviceInfo(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.DeviceInfo_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(DeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DeviceInfo() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with any other Dispose call on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_DeviceInfo(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a later Dispose skips this
        // block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own reference only after the derived pointer is already cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Pattern shared by every private getter: make the native call, then check
  /// SWIGPendingException.Pending. If it is set, the native error is retrieved and thrown and the
  /// returned value is discarded.
  /// </summary>
  private int _GetLibraryId() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetLibraryId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetProductId() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetProductId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetChipId() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetChipId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetChipVersion() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetChipVersion(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetHybridId() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetHybridId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The native layer supplies the string directly; no managed conversion happens here.
  /// </summary>
  private string _GetFirmwareId() { string ret = csharpbindingsPINVOKE.DeviceInfo__GetFirmwareId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private string _GetFirmwareVersion() { string ret = csharpbindingsPINVOKE.DeviceInfo__GetFirmwareVersion(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetSerialId() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetSerialId(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns whatever validity flag the native object reports; this wrapper does no checking of its
  /// own.
  /// </summary>
  private bool _IsValid() { bool ret = csharpbindingsPINVOKE.DeviceInfo__IsValid(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private bool _ParameterLockState() { bool ret = csharpbindingsPINVOKE.DeviceInfo__ParameterLockState(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private string _GetRadioApplicationVersion() { string ret = csharpbindingsPINVOKE.DeviceInfo__GetRadioApplicationVersion(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private string _GetRadioBootloaderVersion() { string ret = csharpbindingsPINVOKE.DeviceInfo__GetRadioBootloaderVersion(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private string _GetRadioSoftDeviceVersion() { string ret = csharpbindingsPINVOKE.DeviceInfo__GetRadioSoftDeviceVersion(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetHybridSerial() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetHybridSerial(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetHybridRevision() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetHybridRevision(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  private int _GetHybridTester() { int ret = csharpbindingsPINVOKE.DeviceInfo__GetHybridTester(swigCPtr); if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Properties cache nothing. Each read is a fresh native call that can throw a rethrown native
  /// exception, and after Dispose it is made with a zero handle.
  /// </summary>
  public int LibraryId { get { return _GetLibraryId(); } }
  public int ProductId { get { return _GetProductId(); } }
  public int ChipId { get { return _GetChipId(); } }
  public int ChipVersion { get { return _GetChipVersion(); } }
  public int HybridId { get { return _GetHybridId(); } }
  public string FirmwareId { get { return _GetFirmwareId(); } }
  public string FirmwareVersion { get { return _GetFirmwareVersion(); } }
  public int SerialId { get { return _GetSerialId(); } }
  public bool IsValid { get { return _IsValid(); } }
  public bool ParameterLockState { get { return _ParameterLockState(); } }
  public string RadioApplicationVersion { get { return _GetRadioApplicationVersion(); } }
  public string RadioBootloaderVersion { get { return _GetRadioBootloaderVersion(); } }
  public string RadioSoftDeviceVersion { get { return _GetRadioSoftDeviceVersion(); } }
  public int HybridSerial { get { return _GetHybridSerial(); } }
  public int HybridRevision { get { return _GetHybridRevision(); } }
  /// <summary>
  /// Follows the same pattern as the properties above: one native call per read, with no stored
  /// value.
  /// </summary>
  public int HybridTester { get { return _GetHybridTester(); } }
}

}
