/*
 * Drives one programmer link on the native side. It covers device detection, checking and closing,
 * locking and unlocking parameter access, wireless pairing and connection, and the verify and mute
 * flags. Every member forwards to a native function through swigCPtr and then rethrows any
 * exception the native call left pending, so failures surface as managed exceptions after the call
 * returns. Detection and checking come both as blocking calls and as Begin/End pairs that hand an
 * AsyncResult out and take it back.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native programmer link to one device. The base class holds the upcast pointer, while
/// this class keeps the derived pointer and its own ownership flag.
/// </summary>
internal class CommunicationAdaptor : SDObject, ICommunicationAdaptor {
  /// <summary>
  /// This is the derived-type pointer used for every native call in this class. Dispose zeroes it,
  /// and any call made after that passes a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true; cMemoryOwn governs only
  /// whether Dispose deletes the derived pointer.
  /// </summary>
  internal CommunicationAdaptor(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.CommunicationAdaptor_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null adaptor maps to a zero handle, so native functions taking an adaptor receive a null
  /// pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CommunicationAdaptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommunicationAdaptor() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent calls cannot both delete the native
  /// object. The first call clears the ownership flag and zeroes swigCPtr before the second gets
  /// in.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_CommunicationAdaptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private bool _VerifyNvmWrites() {
    bool ret = csharpbindingsPINVOKE.CommunicationAdaptor__VerifyNvmWrites(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetVerifyNvmWrites(bool value) {
    csharpbindingsPINVOKE.CommunicationAdaptor__SetVerifyNvmWrites(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning DeviceInfo wrapper, or null for a zero pointer.
  /// </summary>
  public virtual IDeviceInfo DetectDevice() {
    IntPtr cPtr = csharpbindingsPINVOKE.CommunicationAdaptor_DetectDevice(swigCPtr);
    IDeviceInfo ret = (cPtr == IntPtr.Zero) ? null : new DeviceInfo(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAsyncResult BeginDetectDevice() {
    IntPtr cPtr = csharpbindingsPINVOKE.CommunicationAdaptor_BeginDetectDevice(swigCPtr);
    // A zero pointer from native code yields null here; passing that null on to EndDetectDevice
    // sends a zero handle.
    IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo EndDetectDevice(IAsyncResult async) {
    // async must be the AsyncResult returned by BeginDetectDevice; any other IAsyncResult makes
    // the cast throw InvalidCastException. Null is sent as a zero handle.
    IntPtr cPtr = csharpbindingsPINVOKE.CommunicationAdaptor_EndDetectDevice(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
    // As with DetectDevice, the result is an owning DeviceInfo, or null when native code returns a
    // zero pointer.
    IDeviceInfo ret = (cPtr == IntPtr.Zero) ? null : new DeviceInfo(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the blocking counterpart of BeginCheckDevice and EndCheckDevice, and it returns the
  /// native boolean directly.
  /// </summary>
  public virtual bool CheckDevice() {
    bool ret = csharpbindingsPINVOKE.CommunicationAdaptor_CheckDevice(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAsyncResult BeginCheckDevice() {
    IntPtr cPtr = csharpbindingsPINVOKE.CommunicationAdaptor_BeginCheckDevice(swigCPtr);
    IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool EndCheckDevice(IAsyncResult async) {
    // The same cast rule as in EndDetectDevice applies: only an AsyncResult converts without
    // InvalidCastException, and null is sent as a zero handle.
    bool ret = csharpbindingsPINVOKE.CommunicationAdaptor_EndCheckDevice(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void CloseDevice() {
    csharpbindingsPINVOKE.CommunicationAdaptor_CloseDevice(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetLastError() {
    // Reads the native error code afresh each time; LastError does not cache it.
    int ret = csharpbindingsPINVOKE.CommunicationAdaptor__GetLastError(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void LockParameterAccess() {
    csharpbindingsPINVOKE.CommunicationAdaptor_LockParameterAccess(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four keys are forwarded unchanged to native code in the order given, while
  /// LockParameterAccess takes none.
  /// </summary>
  public virtual void UnlockParameterAccess(int key0, int key1, int key2, int key3) {
    csharpbindingsPINVOKE.CommunicationAdaptor_UnlockParameterAccess(swigCPtr, key0, key1, key2, key3);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearBondTableOnDevice() {
    csharpbindingsPINVOKE.CommunicationAdaptor_ClearBondTableOnDevice(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EnterPairingMode() {
    csharpbindingsPINVOKE.CommunicationAdaptor_EnterPairingMode(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetEventHandler(IEventHandler eventHandler) {
    // The cast throws InvalidCastException for any IEventHandler that is not an EventHandler. A
    // null handler passes through as a zero handle.
    csharpbindingsPINVOKE.CommunicationAdaptor_SetEventHandler(swigCPtr, EventHandler.getCPtr((EventHandler)eventHandler));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Connect() {
    csharpbindingsPINVOKE.CommunicationAdaptor_Connect(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Disconnect() {
    csharpbindingsPINVOKE.CommunicationAdaptor_Disconnect(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private bool _MuteDuringCommunication() {
    bool ret = csharpbindingsPINVOKE.CommunicationAdaptor__MuteDuringCommunication(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetMuteDuringCommunication(bool value) {
    csharpbindingsPINVOKE.CommunicationAdaptor__SetMuteDuringCommunication(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both accessors go straight to native code; nothing is cached.
  /// </summary>
  public bool VerifyNvmWrites {
    set {
      _SetVerifyNvmWrites(value);
    }
    get {
      return _VerifyNvmWrites();
    }
  }

  /// <summary>
  /// As with VerifyNvmWrites, each get and each set is a separate native call, so a read reflects
  /// what native code holds, not what was last assigned here.
  /// </summary>
  public bool MuteDuringCommunication {
    set {
      _SetMuteDuringCommunication(value);
    }
    get {
      return _MuteDuringCommunication();
    }
  }

  /// <summary>
  /// This property is read-only, and each read is a fresh native query.
  /// </summary>
  public int LastError {
    get {
      return _GetLastError();
    }
  }
}

}
