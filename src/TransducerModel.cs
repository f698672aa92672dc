/*
 * Exposes one native transducer model through read-only properties, each of which calls into
 * native code on every read with no caching. ArdIdLength and ArdId are used together: the length
 * tells the caller how large an array to pass in for the ARD id values. Dispose deletes the native
 * model only when the wrapper owns it, then passes on to the base.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native transducer model: its id, type, ARD id and frequency data.
/// </summary>
internal class TransducerModel : SDObject, ITransducerModel {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// swigCMemOwnDerived decides whether this class deletes the model; the base always takes
  /// ownership of the pointer converted by TransducerModel_SWIGSmartPtrUpcast.
  /// </summary>
  internal TransducerModel(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.TransducerModel_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransducerModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TransducerModel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag first keeps a repeated Dispose from deleting the native model a
          // second time.
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_TransducerModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here stops the finalizer from running Dispose again after an
      // explicit call.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _GetId() {
    string ret = csharpbindingsPINVOKE.TransducerModel__GetId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TransducerModelType _GetType() {
    // The cast does no range check, so an integer from native code that matches no named member
    // still becomes a TransducerModelType.
    TransducerModelType ret = (TransducerModelType)csharpbindingsPINVOKE.TransducerModel__GetType(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetArdIdLength() {
    int ret = csharpbindingsPINVOKE.TransducerModel__GetArdIdLength(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code writes length entries into data, so the array must hold at least that many.
  /// </summary>
  public virtual void ArdId(int length, int[] data) {
    // For example, read ArdIdLength, say 4, then call ArdId(4, new int[4]) and read the ids from
    // that array.
    csharpbindingsPINVOKE.TransducerModel_ArdId(swigCPtr, length, data);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private IFreqPointList _GetData() {
    // Each read of Data builds a new owning list wrapper; a zero pointer gives null.
    IntPtr cPtr = csharpbindingsPINVOKE.TransducerModel__GetData(swigCPtr);
    IFreqPointList ret = (cPtr == IntPtr.Zero) ? null : new FreqPointList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each property read crosses into native code, so keep a value in a local when it is needed more
  /// than once.
  /// </summary>
  public string Id { get { return _GetId(); } }
  public TransducerModelType Type { get { return _GetType(); } }
  public int ArdIdLength { get { return _GetArdIdLength(); } }
  public IFreqPointList Data { get { return _GetData(); } }
}

}
