/*
 * Provides read-only access to one native frequency point. Frequency, Magnitude and Phase each
 * make a fresh native call on every read and rethrow any pending native exception. Whether Dispose
 * deletes the native point depends on the flag given at construction. FreqPointList.GetItem
 * creates owning wrappers, while the FreqPointVector indexer creates non-owning ones that never
 * delete the point.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native measurement point: frequency, magnitude and phase.
/// </summary>
internal class FreqPoint : SDObject, IFreqPoint {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set false before delete_FreqPoint runs, so a repeated Dispose call deletes the native point at
  /// most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal FreqPoint(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.FreqPoint_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FreqPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FreqPoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_FreqPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private double _GetFrequency() {
    double ret = csharpbindingsPINVOKE.FreqPoint__GetFrequency(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _GetMagnitude() {
    double ret = csharpbindingsPINVOKE.FreqPoint__GetMagnitude(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _GetPhase() {
    double ret = csharpbindingsPINVOKE.FreqPoint__GetPhase(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Frequency { get { return _GetFrequency(); } }
  public double Magnitude { get { return _GetMagnitude(); } }
  public double Phase { get { return _GetPhase(); } }
}

}
