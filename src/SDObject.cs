/*
 * Wraps a native pointer in a HandleRef and releases it at most once, whether Dispose is called
 * directly or from the finalizer. The language-reference accessors pass the stored handle to
 * native calls and rethrow any exception left pending.
 */
namespace SolneVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base of every wrapper. It holds the upcast base pointer, which it always owns and releases
/// through delete_SDObject, and carries the language references of ISDObject.
/// </summary>
public class SDObject : ISDObject, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SDObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null to native code without a check.
  /// </summary>
  internal static HandleRef getCPtr(SDObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SDObject() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and clearing swigCMemOwn before the native delete make a second Dispose skip the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpbindingsPINVOKE.delete_SDObject(swigCPtr);
        }
        // After this, later calls pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetLanguageRef(int index) {
    uint ret = csharpbindingsPINVOKE.SDObject_GetLanguageRef(swigCPtr, index);
    // The native call can leave a pending exception; it is rethrown here after the call returns.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLanguageRef(int index, uint languageRef) {
    csharpbindingsPINVOKE.SDObject_SetLanguageRef(swigCPtr, index, languageRef);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
