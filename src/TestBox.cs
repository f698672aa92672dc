/*
 * Wraps a native test box device behind ITestBox and forwards device control, signal generation
 * and measurement calls. Open and CloseDevice are the open and close calls, GeneratePureTone,
 * GenerateComplexSignal and Stop are the output calls, and MeasurePureTone and
 * MeasureComplexSignal return FreqPoint or FreqPointList wrappers. Name and Settings read through
 * to native code on each access. Ownership and disposal follow the same flag-and-handle pattern as
 * the other wrappers, and every native call is followed by a check that rethrows any pending
 * native exception.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class TestBox : SDObject, ITestBox {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true, and this level's ownership follows
  /// cMemoryOwn.
  /// </summary>
  internal TestBox(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.TestBox_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestBox() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed, so the native delete is skipped on
      // repeat calls.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_TestBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Open() {
    csharpbindingsPINVOKE.TestBox_Open(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CloseDevice() {
    csharpbindingsPINVOKE.TestBox_CloseDevice(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.TestBox__GetName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each read of Settings builds a new ParameterList wrapper with ownership true, or returns null
  /// for a zero pointer.
  /// </summary>
  private IParameterList _GetSettings() {
    IntPtr cPtr = csharpbindingsPINVOKE.TestBox__GetSettings(swigCPtr);
    IParameterList ret = (cPtr == IntPtr.Zero) ? null : new ParameterList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFreqPoint MeasurePureTone(double freq) {
    IntPtr cPtr = csharpbindingsPINVOKE.TestBox_MeasurePureTone(swigCPtr, freq);
    // The measurement result is wrapped with ownership true, so the caller's FreqPoint holds the
    // native result.
    IFreqPoint ret = (cPtr == IntPtr.Zero) ? null : new FreqPoint(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length is sent alongside freqs and is not compared to freqs.Length here; both reach native
  /// code as given.
  /// </summary>
  public virtual IFreqPointList MeasureComplexSignal(int length, double[] freqs) {
    IntPtr cPtr = csharpbindingsPINVOKE.TestBox_MeasureComplexSignal(swigCPtr, length, freqs);
    IFreqPointList ret = (cPtr == IntPtr.Zero) ? null : new FreqPointList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both doubles are forwarded unchanged, with no range applied on the managed side.
  /// </summary>
  public virtual void GeneratePureTone(double inputlevel, double freq) {
    csharpbindingsPINVOKE.TestBox_GeneratePureTone(swigCPtr, inputlevel, freq);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GenerateComplexSignal(double inputlevel) {
    csharpbindingsPINVOKE.TestBox_GenerateComplexSignal(swigCPtr, inputlevel);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Stop() {
    csharpbindingsPINVOKE.TestBox_Stop(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetMagneticFieldMode(bool generate) {
    csharpbindingsPINVOKE.TestBox_SetMagneticFieldMode(swigCPtr, generate);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries native state on each call rather than tracking Open and CloseDevice calls in managed
  /// code.
  /// </summary>
  public virtual bool IsOpen() {
    bool ret = csharpbindingsPINVOKE.TestBox_IsOpen(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name is read from native code on every access.
  /// </summary>
  public string Name { 
    get {
      return _GetName();
    } 
  }

  public IParameterList Settings { 
    get {
      return _GetSettings();
    } 
  }
}

}
