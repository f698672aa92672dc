/*
 * Wraps a native list of frequency points and offers three ways to read it. Count asks the native
 * side for the size on each read. GetItem returns an owning FreqPoint for one index. Enumeration
 * goes through a FreqPointVector view from GetVector, whose items are non-owning wrappers.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Collections;

internal class FreqPointList : SDObject, IFreqPointList, IEnumerable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  internal FreqPointList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.FreqPointList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FreqPointList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FreqPointList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_FreqPointList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The view is built with ownership false, so disposing it does not delete the native vector.
  /// Each call creates a new view.
  /// </summary>
  public virtual FreqPointVector GetVector() {
    FreqPointVector ret = new FreqPointVector(csharpbindingsPINVOKE.FreqPointList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.FreqPointList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual IFreqPoint GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.FreqPointList_GetItem(swigCPtr, index);
    IFreqPoint ret = (cPtr == IntPtr.Zero) ? null : new FreqPoint(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each foreach gets a fresh view, and its enumerator records the starting Count. If the native
  /// size differs on a later MoveNext, that call returns false and the loop ends early.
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
