/*
 * Presents a native list of doubles in two ways. Count and GetItem query the list directly, while
 * enumeration goes through a fresh doubleVector view obtained from GetVector. Each of these calls
 * reaches native code, so the values reflect the native list at the time of the call.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class ChirpToolResultList : SDObject, IChirpToolResultList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal ChirpToolResultList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.ChirpToolResultList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChirpToolResultList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChirpToolResultList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_ChirpToolResultList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The vector is wrapped with ownership false, so disposing it never deletes the native vector
  /// behind it.
  /// </summary>
  public virtual doubleVector GetVector() {
    doubleVector ret = new doubleVector(csharpbindingsPINVOKE.ChirpToolResultList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.ChirpToolResultList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The index is unsigned, so a negative int cannot be passed without an explicit cast.
  /// </summary>
  public virtual double GetItem(uint index) {
    double ret = csharpbindingsPINVOKE.ChirpToolResultList_GetItem(swigCPtr, index);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new vector wrapper, so two enumerations never share an enumerator or a
  /// vector view.
  /// </summary>
  public IEnumerator GetEnumerator() {
    return GetVector().GetEnumerator();
  }

  public int Count {
    get {
      return _GetCount();
    }
  }

}

}
