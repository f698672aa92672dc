/*
 * Wraps a native manufacturing interface for device setup, tone generation, gain and level
 * readings, and writing identifiers and data blocks. Methods forward their arguments to
 * csharpbindingsPINVOKE unchanged, apart from casting enums to int and interface arguments to
 * their concrete wrapper classes, and rethrow any exception the native call left pending.
 * Properties query native code on every read. Disposal follows the same owning-handle pattern as
 * the other wrappers, deleting the native object only when this wrapper owns it.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class Manufacturing : SDObject, IManufacturing {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Manufacturing(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Manufacturing_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Manufacturing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Manufacturing() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Manufacturing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  // Sets a product to use for manufacturing functions.
  public virtual void SetProduct(IProduct product) {
    // The cast to the concrete Product class throws InvalidCastException for any other IProduct
    // implementation, before any native call; a null product passes as a zero handle.
    csharpbindingsPINVOKE.Manufacturing_SetProduct(swigCPtr, Product.getCPtr((Product)product));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }
  private ITestBoxList _GetTestBoxList() {
    IntPtr cPtr = csharpbindingsPINVOKE.Manufacturing__GetTestBoxList(swigCPtr);
    // Every read of TestBoxList creates a new owning TestBoxList wrapper, or null for a zero
    // pointer.
    ITestBoxList ret = (cPtr == IntPtr.Zero) ? null : new TestBoxList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Reads the output levels of the level detectors.
  public virtual void ReadLevelDetectors(int length, double[] level) {
    // length and level go to native code as given; length is not compared with level.Length here.
    csharpbindingsPINVOKE.Manufacturing_ReadLevelDetectors(swigCPtr, length, level);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  // Prepares the device for modeling, based on the enable flag.
  public virtual void PrepareDeviceForModeling(bool enable) {
    csharpbindingsPINVOKE.Manufacturing_PrepareDeviceForModeling(swigCPtr, enable);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  // Initializes a device for manufacturing using the specified communication
  // adaptor.
  public virtual void InitializeDevice(ICommunicationAdaptor adaptor) {
    // Same cast rule as SetProduct: any other ICommunicationAdaptor implementation throws before
    // the native call, and null passes as a zero handle.
    csharpbindingsPINVOKE.Manufacturing_InitializeDevice(swigCPtr, CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  // Reads the pre-amp gain in a specified port.
  public virtual double ReadPreampGain(TransducerPort port) {
    // The port enum goes to native code as its int value, as in every other port-taking method
    // here.
    double ret = csharpbindingsPINVOKE.Manufacturing_ReadPreampGain(swigCPtr, (int)port);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetNumberOfLevelDetectors() {
    int ret = csharpbindingsPINVOKE.Manufacturing__GetNumberOfLevelDetectors(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Generates a single frequency tone at the specific frequency and amplitude.
  public virtual void GenerateTone(int frequency, int amplitude) {
    csharpbindingsPINVOKE.Manufacturing_GenerateTone(swigCPtr, frequency, amplitude);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double ReadLevelDetector(TransducerPort port) {
    double ret = csharpbindingsPINVOKE.Manufacturing_ReadLevelDetector(swigCPtr, (int)port);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCompensationGain(TransducerPort port, double gain) {
    // gain passes straight through with no range check on the managed side.
    csharpbindingsPINVOKE.Manufacturing_SetCompensationGain(swigCPtr, (int)port, gain);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetSerialID(int serial) {
    csharpbindingsPINVOKE.Manufacturing_SetSerialID(swigCPtr, serial);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConfigureDevice() {
    // Takes no arguments; a failure comes back only through the pending-exception check.
    csharpbindingsPINVOKE.Manufacturing_ConfigureDevice(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void StopTone() {
    csharpbindingsPINVOKE.Manufacturing_StopTone(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }
  private int _GetSampleRate() {
    int ret = csharpbindingsPINVOKE.Manufacturing__GetSampleRate(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetParameterLockKey(int key0, int key1, int key2, int key3) {
    // The four key parts go to native code unchanged and in order; nothing is validated here.
    csharpbindingsPINVOKE.Manufacturing_SetParameterLockKey(swigCPtr, key0, key1, key2, key3);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void WriteManufacturerData(int offset, int length, byte[] data) {
    // offset, length and data pass as given; neither offset+length against data.Length nor against
    // GetManufacturerDataAreaLength is checked on the managed side.
    csharpbindingsPINVOKE.Manufacturing_WriteManufacturerData(swigCPtr, offset, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetManufacturerDataAreaLength() {
    int ret = csharpbindingsPINVOKE.Manufacturing_GetManufacturerDataAreaLength(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void WriteVoiceAlert(int length, byte[] data) {
    // As with manufacturer data, length is not compared with data.Length here.
    csharpbindingsPINVOKE.Manufacturing_WriteVoiceAlert(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  // Gets the compensation gain value for a specified port.
  //
  // port: transducer port to get the compensation gain for
  // returns the compensation gain for the specified port
  public virtual double GetCompensationGainValue(TransducerPort port) {
    double ret = csharpbindingsPINVOKE.Manufacturing_GetCompensationGainValue(swigCPtr, (int)port);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // List of available test box items that are provided for
  // manufacturing and hardware diagnostics.
  public ITestBoxList TestBoxList { get { return _GetTestBoxList(); } }
  // Returns the number of output values available (number of test box level
  // detection items).
  public int NumberOfLevelDetectors { get { return _GetNumberOfLevelDetectors(); } }
  // Returns the sample rate of the device.
  public int SampleRate { get { return _GetSampleRate(); } }
}
}
