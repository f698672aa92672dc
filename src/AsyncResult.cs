/*
 * Wraps a native asynchronous operation and maps it onto System.IAsyncResult, querying native
 * state on every read of IsFinished, IsCanceled, IsCompleted and ProgressMaximum. A caller gets
 * one from a Begin method on another wrapper and may check progress against ProgressMaximum or
 * call Cancel. It then passes the object to the matching End method, which reads swigCPtr through
 * getCPtr. Disposal follows the same two-pointer pattern as the other wrappers.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Wraps a native asynchronous operation handle. Begin methods return it, and the matching End
/// method takes it back.
/// </summary>
public class AsyncResult : SDObject, System.IAsyncResult {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// Created lazily by AsyncWaitHandle and stays null until that property is first read.
  /// </summary>
  private ManualResetEvent waitHandle;

  /// <summary>
  /// CommunicationAdaptor's Begin methods pass cMemoryOwn true, so disposing the result they return
  /// deletes the derived native operation.
  /// </summary>
  internal AsyncResult(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.AsyncResult_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AsyncResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsyncResult() {
    Dispose();
  }

  /// <summary>
  /// A second call finds swigCPtr already zero and skips the native delete, though it still reaches
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_AsyncResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private bool _IsCanceled() {
    bool ret = csharpbindingsPINVOKE.AsyncResult__IsCanceled(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool _IsFinished() {
    bool ret = csharpbindingsPINVOKE.AsyncResult__IsFinished(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetProgressMaximum() {
    int ret = csharpbindingsPINVOKE.AsyncResult__GetProgressMaximum(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Cancel() {
    csharpbindingsPINVOKE.AsyncResult_Cancel(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetProgressValue() {
    int ret = csharpbindingsPINVOKE.AsyncResult_GetProgressValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void GetResult() {
    csharpbindingsPINVOKE.AsyncResult_GetResult(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCanceled {
    get {
      return _IsCanceled();
    }
  }

  public bool IsFinished {
    get {
      return _IsFinished();
    }
  }

  public int ProgressMaximum {
    get {
      return _GetProgressMaximum();
    }
  }

  // System.IAsyncResult

  public bool IsCompleted {
    get {
      return _IsFinished();
    }
  }

  /// <summary>
  /// Created on first read. It is set when a read finds the operation finished; nothing signals it
  /// from native code, so poll IsCompleted rather than relying on a wait alone.
  /// </summary>
  public WaitHandle AsyncWaitHandle {
    get {
      if (waitHandle == null) {
        // CompareExchange stores the new event only if the field is still null, so concurrent
        // first reads end up returning the same stored event.
        Interlocked.CompareExchange(ref waitHandle, new ManualResetEvent(false), null);
      }
      // Once set, the event stays set, because nothing here ever resets the ManualResetEvent.
      if (_IsFinished()) {
        waitHandle.Set();
      }
      return waitHandle;
    }
  }

  public object AsyncState {
    get {
      return null;
    }
  }

  public bool CompletedSynchronously {
    get {
      return false;
    }
  }
}

}
