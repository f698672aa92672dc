/*
 * Exposes one native product definition to managed code: identity and size figures, pending-update
 * details, a device compatibility check, device updates in synchronous and asynchronous form, and
 * creation of new products. Every getter and method makes a native call and then rethrows any
 * exception the call left pending. Adaptor arguments are reduced to native handles through a cast
 * to the concrete CommunicationAdaptor type. BeginUpdateDevice hands out an owning AsyncResult
 * that EndUpdateDevice takes back to collect the string result.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native product definition of a library: its identity, update information, device
/// compatibility checks and firmware updates, and product creation.
/// </summary>
internal class ProductDefinition : SDObject, IProductDefinition {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer as owned, whatever cMemoryOwn says. Only this
  /// class's own delete call honors cMemoryOwn.
  /// </summary>
  internal ProductDefinition(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ProductDefinition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProductDefinition() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ProductDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the same lock after this wrapper's handle is cleared, so both the derived and
      // base views are torn down together.
      base.Dispose();
    }
  }

  private int _GetLibraryId() {
    int ret = csharpbindingsPINVOKE.ProductDefinition__GetLibraryId(swigCPtr);
    // This check follows every native call in the class. If a native exception is pending, it is
    // thrown and ret is never returned.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetProductId() {
    int ret = csharpbindingsPINVOKE.ProductDefinition__GetProductId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetDescription() {
    string ret = csharpbindingsPINVOKE.ProductDefinition__GetDescription(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetNumberOfMemories() {
    int ret = csharpbindingsPINVOKE.ProductDefinition__GetNumberOfMemories(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetManufacturerDataAreaLength() {
    int ret = csharpbindingsPINVOKE.ProductDefinition__GetManufacturerDataAreaLength(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool _HasUpdate() {
    bool ret = csharpbindingsPINVOKE.ProductDefinition__HasUpdate(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetUpdateFirmwareId() {
    string ret = csharpbindingsPINVOKE.ProductDefinition__GetUpdateFirmwareId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetUpdateFirmwareVersion() {
    string ret = csharpbindingsPINVOKE.ProductDefinition__GetUpdateFirmwareVersion(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The adaptor must be a CommunicationAdaptor, or the cast throws InvalidCastException. The
  /// native int result is cast back to DeviceCompatibility.
  /// </summary>
  public virtual DeviceCompatibility GetDeviceCompatibility(ICommunicationAdaptor adaptor) {
    DeviceCompatibility ret = (DeviceCompatibility)csharpbindingsPINVOKE.ProductDefinition_GetDeviceCompatibility(swigCPtr, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the update and waits for it, returning the native string result. Like every adaptor
  /// method here, it throws InvalidCastException for an ICommunicationAdaptor that is not a
  /// CommunicationAdaptor.
  /// </summary>
  public virtual string UpdateDevice(ICommunicationAdaptor adaptor) {
    string ret = csharpbindingsPINVOKE.ProductDefinition_UpdateDevice(swigCPtr, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts the update and returns an owning AsyncResult, or null when the native side gives a zero
  /// pointer. That object is the argument EndUpdateDevice expects.
  /// </summary>
  public virtual IAsyncResult BeginUpdateDevice(ICommunicationAdaptor adaptor) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition_BeginUpdateDevice(swigCPtr, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finishes the work started by BeginUpdateDevice and returns a string, as UpdateDevice does on
  /// the synchronous path.
  /// </summary>
  public virtual string EndUpdateDevice(IAsyncResult async) {
    // async must be the AsyncResult returned by BeginUpdateDevice; any other IAsyncResult makes
    // the cast throw InvalidCastException. Null is sent as a zero handle.
    string ret = csharpbindingsPINVOKE.ProductDefinition_EndUpdateDevice(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new native product, owned by the returned wrapper.
  /// </summary>
  public virtual IProduct CreateProduct() {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition_CreateProduct(swigCPtr);
    // A zero native pointer becomes null rather than a wrapper, so callers must check the result.
    IProduct ret = (cPtr == IntPtr.Zero) ? null : new Product(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// path and index go to the native side unchanged. Nothing in this method checks that path exists
  /// or that index is in range.
  /// </summary>
  public virtual string UpdateMFiInfoOnDevice(string path, int index, ICommunicationAdaptor adaptor) {
    string ret = csharpbindingsPINVOKE.ProductDefinition_UpdateMFiInfoOnDevice(swigCPtr, path, index, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asynchronous form of UpdateMFiInfoOnDevice with the same arguments. It returns an owning
  /// AsyncResult, or null for a zero pointer.
  /// </summary>
  public virtual IAsyncResult BeginUpdateMFiInfoOnDevice(string path, int index, ICommunicationAdaptor adaptor) {
    IntPtr cPtr = csharpbindingsPINVOKE.ProductDefinition_BeginUpdateMFiInfoOnDevice(swigCPtr, path, index, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetUpdateRadioApplicationVersion() {
    string ret = csharpbindingsPINVOKE.ProductDefinition__GetUpdateRadioApplicationVersion(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// None of these values is cached. Each read calls into the native definition again and can throw
  /// a rethrown native exception.
  /// </summary>
  public int LibraryId { get { return _GetLibraryId(); } }
  public int ProductId { get { return _GetProductId(); } }
  public string Description { get { return _GetDescription(); } }
  public int NumberOfMemories { get { return _GetNumberOfMemories(); } }
  public int ManufacturerDataAreaLength { get { return _GetManufacturerDataAreaLength(); } }
  public bool HasUpdate { get { return _HasUpdate(); } }
  public string UpdateFirmwareId { get { return _GetUpdateFirmwareId(); } }
  public string UpdateFirmwareVersion { get { return _GetUpdateFirmwareVersion(); } }
  public string UpdateRadioApplicationVersion { get { return _GetUpdateRadioApplicationVersion(); } }
}

}
