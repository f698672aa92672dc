/*
 * Wraps a native list of live displays with a count, lookup by index or by LiveDisplayType, a
 * membership test and enumeration. Lookups return fresh LiveDisplay wrappers that own what they
 * point to, or null when native code returns a zero pointer. Enumeration goes through a non-owning
 * vector view of the same list. Disposal follows the LiveDisplay pattern: the native list is
 * deleted only if this wrapper owns it.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

internal class LiveDisplayList : SDObject, ILiveDisplayList {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal LiveDisplayList(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.LiveDisplayList_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LiveDisplayList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LiveDisplayList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_LiveDisplayList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual LiveDisplayVector GetVector() {
    // Wrapped with ownership false, so disposing or finalizing the returned vector never deletes
    // the native vector.
    LiveDisplayVector ret = new LiveDisplayVector(csharpbindingsPINVOKE.LiveDisplayList_GetVector(swigCPtr), false);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetCount() {
    int ret = csharpbindingsPINVOKE.LiveDisplayList__GetCount(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILiveDisplay GetItem(uint index) {
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayList_GetItem(swigCPtr, index);
    // Each call builds a new owning wrapper, so two calls for one index give two managed objects,
    // each to be disposed or finalized.
    ILiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILiveDisplay GetById(LiveDisplayType id) {
    // The enum goes to native code as its int value.
    IntPtr cPtr = csharpbindingsPINVOKE.LiveDisplayList_GetById(swigCPtr, (int)id);
    ILiveDisplay ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplay(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ContainsId(LiveDisplayType id) {
    bool ret = csharpbindingsPINVOKE.LiveDisplayList_ContainsId(swigCPtr, (int)id);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.IEnumerator GetEnumerator() {
    // The temporary vector wrapper is not disposed here; because it owns nothing, its finalizer
    // frees nothing native. Items come from the vector's indexer and do not own their elements.
    return GetVector().GetEnumerator();
  }

  /// <summary>
  /// Asks native code on every read, so the value can differ between reads.
  /// </summary>
  public int Count { get { return _GetCount(); } }
}
}
