/*
 * Wraps a native wireless-control object in a managed class. Each property accessor and public
 * method forwards to a csharpbindingsPINVOKE entry point using the stored native pointer, then
 * rethrows any exception the native side queued in SWIGPendingException. Public properties
 * delegate to private _Get/_Set helpers, so each value's native call and exception check live in
 * one place. Lifetime is shared with the SDObject base, which is given an upcast pointer; Dispose
 * releases the derived native object before disposing the base.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class WirelessControl : SDObject, IWirelessControl {
  /// <summary>
  /// Native pointer for the derived object, wrapped in HandleRef so this instance stays reachable
  /// while a native call using it is running. Dispose sets it to zero, which is how a second
  /// Dispose call sees there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// the delete, so repeated Dispose calls cannot delete the object twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer converted by WirelessControl_SWIGSmartPtrUpcast and always owns
  /// it (true), while ownership of the derived pointer follows cMemoryOwn.
  /// </summary>
  internal WirelessControl(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.WirelessControl_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can hand a missing object to native code
  /// without their own null check.
  /// </summary>
  internal static HandleRef getCPtr(WirelessControl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Finalizer path, which only matters when Dispose was never called explicitly.
  /// </summary>
  ~WirelessControl() {
    Dispose();
  }
  public override void Dispose() {
    // The lock serialises overlapping Dispose calls, such as an explicit call racing the
    // finalizer. The derived object is deleted and the handle zeroed before base.Dispose runs.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_WirelessControl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once cleanup has happened, suppressing finalization stops the finalizer from running
      // Dispose a second time.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public virtual void SetCommunicationAdaptor(ICommunicationAdaptor adaptor) {
    // The cast throws InvalidCastException if adaptor is an ICommunicationAdaptor implementation
    // other than CommunicationAdaptor, because the native call needs that class's pointer.
    csharpbindingsPINVOKE.WirelessControl_SetCommunicationAdaptor(swigCPtr, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    // Native errors cannot cross P/Invoke as exceptions, so they are recorded as pending and
    // raised here. The same check follows every native call in this class.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetVolume() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetVolume(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetVolume(int value) {
    csharpbindingsPINVOKE.WirelessControl__SetVolume(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ChangeVolume(bool direction) {
    // Only a boolean is sent, so the size of each change is decided natively. The Volume setter,
    // by contrast, sends an absolute value.
    csharpbindingsPINVOKE.WirelessControl_ChangeVolume(swigCPtr, direction);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private ParameterSpace _GetCurrentMemory() {
    // The native int is cast to the enum without range checking, so a value outside the declared
    // members yields an unnamed ParameterSpace value rather than an exception.
    ParameterSpace ret = (ParameterSpace)csharpbindingsPINVOKE.WirelessControl__GetCurrentMemory(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetCurrentMemory(ParameterSpace value) {
    // The enum crosses to native code as its underlying int, and MemoryEnabled and the other
    // ParameterSpace calls do the same.
    csharpbindingsPINVOKE.WirelessControl__SetCurrentMemory(swigCPtr, (int)value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ChangeMemory(bool next) {
    csharpbindingsPINVOKE.WirelessControl_ChangeMemory(swigCPtr, next);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetNumberOfMemories() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetNumberOfMemories(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool MemoryEnabled(ParameterSpace memory) {
    bool ret = csharpbindingsPINVOKE.WirelessControl_MemoryEnabled(swigCPtr, (int)memory);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetBatteryLevel() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetBatteryLevel(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetAuxAttenuation() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetAuxAttenuation(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetAuxAttenuation(int value) {
    csharpbindingsPINVOKE.WirelessControl__SetAuxAttenuation(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetMicAttenuation() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetMicAttenuation(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetMicAttenuation(int value) {
    csharpbindingsPINVOKE.WirelessControl__SetMicAttenuation(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private ParameterSpace _GetECMemory() {
    ParameterSpace ret = (ParameterSpace)csharpbindingsPINVOKE.WirelessControl__GetECMemory(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetStreamAddress() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetStreamAddress(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetStreamAddress(int value) {
    csharpbindingsPINVOKE.WirelessControl__SetStreamAddress(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetStreamChannelList() {
    int ret = csharpbindingsPINVOKE.WirelessControl__GetStreamChannelList(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetStreamChannelList(int value) {
    csharpbindingsPINVOKE.WirelessControl__SetStreamChannelList(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ReadStreamEncryptionKey(int length, byte[] data) {
    // The caller supplies both the array and the length, and nothing here checks one against the
    // other. The caller must size data to at least length bytes, and WriteStreamEncryptionKey
    // takes the same pair.
    csharpbindingsPINVOKE.WirelessControl_ReadStreamEncryptionKey(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void WriteStreamEncryptionKey(int length, byte[] data) {
    csharpbindingsPINVOKE.WirelessControl_WriteStreamEncryptionKey(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private string _GetManufacturerName() {
    // The string is marshaled from native memory on each call, so every read of the matching
    // property makes a new managed string.
    string ret = csharpbindingsPINVOKE.WirelessControl__GetManufacturerName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetModelNumber() {
    string ret = csharpbindingsPINVOKE.WirelessControl__GetModelNumber(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetSerialNumber() {
    string ret = csharpbindingsPINVOKE.WirelessControl__GetSerialNumber(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetHardwareRevision() {
    string ret = csharpbindingsPINVOKE.WirelessControl__GetHardwareRevision(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No value is cached on the managed side, so every get and set is a native round trip. Two reads
  /// of Volume can differ if the native state changed in between.
  /// </summary>
  public int Volume
  {
    set {
      _SetVolume(value);
    } 
    get {
      return _GetVolume();
    } 
  }

  public ParameterSpace CurrentMemory
  {
    set {
      _SetCurrentMemory(value);
    } 
    get {
      return _GetCurrentMemory();
    } 
  }

  /// <summary>
  /// NumberOfMemories, BatteryLevel, ECMemory and the four identification strings have getters
  /// only, so nothing in this class can write them.
  /// </summary>
  public int NumberOfMemories
  {
    get {
      return _GetNumberOfMemories();
    } 
  }

  public int BatteryLevel
  {
    get {
      return _GetBatteryLevel();
    } 
  }

  public int AuxAttenuation
  {
    set {
      _SetAuxAttenuation(value);
    } 
    get {
      return _GetAuxAttenuation();
    } 
  }

  public int MicAttenuation
  {
    set {
      _SetMicAttenuation(value);
    } 
    get {
      return _GetMicAttenuation();
    } 
  }

  public ParameterSpace ECMemory
  {
    get {
      return _GetECMemory();
    } 
  }

  public int StreamAddress
  {
    set {
      _SetStreamAddress(value);
    } 
    get {
      return _GetStreamAddress();
    } 
  }

  /// <summary>
  /// The channel list travels as a single int in both directions.
  /// </summary>
  public int StreamChannelList
  {
    set {
      _SetStreamChannelList(value);
    } 
    get {
      return _GetStreamChannelList();
    } 
  }

  public string ManufacturerName
  {
    get {
      return _GetManufacturerName();
    } 
  }

  public string ModelNumber
  {
    get {
      return _GetModelNumber();
    } 
  }

  public string SerialNumber
  {
    get {
      return _GetSerialNumber();
    } 
  }

  public string HardwareRevision
  {
    get {
      return _GetHardwareRevision();
    } 
  }

}

}
